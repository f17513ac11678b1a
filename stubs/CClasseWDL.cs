// Stand-in for CClasseWDL, the WLanguage runtime's class through which the generated .NET classes
// call a WLanguage library. The real runtime and its compiled libraries cannot be had here: this
// one knows the single library of W17CaseFunNET.cs beside it and runs its calls in memory.
namespace WL
{
	using System;
	using System.Collections.Generic;
	using System.IO;

	/// <summary>
	/// One call at a time, for the whole process: PrepareAppel begins it, AddParam adds its
	/// parameters by position, a procedure, global, member or method runs on them, and pGetParam
	/// and pGetReturnedValue read what it left. Each object of this class is one WLanguage instance.
	/// </summary>
	public class CClasseWDL
	{
		/// <summary>The loaded libraries; a library's identifier is its index here.</summary>
		private static readonly List<W17CaseFunNET> gtabLibraries=new List<W17CaseFunNET>();
		/// <summary>The parameters of the current call, by-ref ones as the call left them.</summary>
		private static readonly List<object> gtabParams=new List<object>();
		private static object gReturnedValue;

		private W17CaseFunNET m_clLibrary;
		private string m_sClass;
		private Dictionary<string,object> m_tabMembers;

		/// <summary>
		/// Loads the library sWDL once and returns its identifier, the same on every later call.
		/// </summary>
		public static int nInitWDL(string sProject, string sWDL, int nOptions, int nVersion)
		{
			int nIdentifier=gtabLibraries.FindIndex(clLibrary=>clLibrary.sName==sWDL);
			if(nIdentifier>=0)
				return nIdentifier;
			if(sWDL!=W17CaseFunNET.sFileName)
				throw new FileNotFoundException("WLanguage library not found: "+sWDL,sWDL);
			gtabLibraries.Add(new W17CaseFunNET());
			return gtabLibraries.Count-1;
		}

		/// <summary>
		/// Begins a call: the parameters and returned value of the call before are gone.
		/// </summary>
		public static void PrepareAppel()
		{
			gtabParams.Clear();
			gReturnedValue=null;
		}

		public static void AddParam(object oParam)
		{
			gtabParams.Add(oParam);
		}

		public static object pGetParam(int nIndex)
		{
			return gtabParams[nIndex];
		}

		/// <summary>
		/// The returned value of the call as it is, null where there is none; the caller converts it.
		/// </summary>
		public static object pGetReturnedValue(Type typeWanted)
		{
			return gReturnedValue;
		}

		public static void AppelMethodeStatique(int nIdentifier, long nProcedure, int nOptions, int nResult)
		{
			gReturnedValue=clLibrary(nIdentifier).RunProcedure(nProcedure,gtabParams);
		}

		public static void GetVariableCollection(int nIdentifier, string sCollection, string sVariable)
		{
			gReturnedValue=tabVariables(nIdentifier,sCollection,sVariable)[sVariable];
		}

		public static void SetVariableCollection(int nIdentifier, string sCollection, string sVariable)
		{
			tabVariables(nIdentifier,sCollection,sVariable)[sVariable]=gtabParams[0];
		}

		/// <summary>
		/// Makes this object a new instance of the library's class sClass, its members at their defaults.
		/// </summary>
		public void AlloueInstance(int nIdentifier, string sClass)
		{
			m_clLibrary=clLibrary(nIdentifier);
			m_tabMembers=m_clLibrary.NewInstance(sClass);
			m_sClass=sClass;
		}

		public void GetMembreInstance(string sMember)
		{
			gReturnedValue=m_tabMembers[sMemberKnown(sMember)];
		}

		public void SetMembreInstance(string sMember)
		{
			m_tabMembers[sMemberKnown(sMember)]=gtabParams[0];
		}

		public void AppelMethodeInstance(string sMethod, int nResult)
		{
			gReturnedValue=m_clLibrary.RunMethod(m_sClass,sMethod,m_tabMembers,gtabParams);
		}

		private static W17CaseFunNET clLibrary(int nIdentifier)
		{
			if(nIdentifier<0 || nIdentifier>=gtabLibraries.Count)
				throw new ArgumentException("No WLanguage library has the identifier "+nIdentifier);
			return gtabLibraries[nIdentifier];
		}

		/// <summary>
		/// The globals of sCollection, once sVariable is known to be one of them.
		/// </summary>
		private static Dictionary<string,object> tabVariables(int nIdentifier, string sCollection, string sVariable)
		{
			if(!clLibrary(nIdentifier).tabCollections.TryGetValue(sCollection,out Dictionary<string,object> tabVariables))
				throw new KeyNotFoundException("Unknown collection "+sCollection);
			if(!tabVariables.ContainsKey(sVariable))
				throw new KeyNotFoundException("Unknown global "+sCollection+"."+sVariable);
			return tabVariables;
		}

		private string sMemberKnown(string sMember)
		{
			if(m_tabMembers==null || !m_tabMembers.ContainsKey(sMember))
				throw new KeyNotFoundException("Unknown member "+m_sClass+"."+sMember);
			return sMember;
		}
	}
}
