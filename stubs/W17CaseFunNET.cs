// Stand-in for W17CaseFunNET.WDL, the compiled WLanguage library that the classes in src/ call.
// The real library cannot be had here: this one holds its collection CaseFunGlobals, its classes
// cCurrentHandler and cCaseFunNET, and its procedures, and the stand-in runtime in CClasseWDL.cs
// runs them.
namespace WL
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// The library as the runtime loads it: globals by collection and name, classes by name, and
	/// procedures by ID.
	/// </summary>
	internal class W17CaseFunNET
	{
		public const string sFileName="W17CaseFunNET.WDL";
		public readonly string sName=sFileName;
		/// <summary>
		/// The globals of each collection, started as their WLanguage declarations start them.
		/// </summary>
		public readonly Dictionary<string,Dictionary<string,object>> tabCollections;
		private readonly Dictionary<string,object> m_tabGlobals;
		private readonly Dictionary<long,Func<List<object>,object>> m_tabProcedures;

		public W17CaseFunNET()
		{
			m_tabGlobals=new Dictionary<string,object>();
			foreach(string sGlobal in new[]{"gsConsolePath","gsExePath","gsCurrentLogon","gsDocumentStorageMethod","gsDocumentNamingMethod","gsSCWPFolder","gsSAMINI","gsUNCDrive","gsUNCPath","gsProgramName","gsNTUser","gsOverrideServer","gsOverrideDatabase","gsDesktopPIDs"})
				m_tabGlobals[sGlobal]="";
			foreach(string sGlobal in new[]{"gbConnectionIsOpen","gbNonLicencedConnection","gbExitNodialog","gbDoesNotNeedUtils"})
				m_tabGlobals[sGlobal]=false;
			m_tabGlobals["gnCommandTimeout"]=0;
			m_tabGlobals["CurrentHandler"]=null;
			tabCollections=new Dictionary<string,Dictionary<string,object>>{["CaseFunGlobals"]=m_tabGlobals};
			m_tabProcedures=new Dictionary<long,Func<List<object>,object>>();
		}

		/// <summary>
		/// Runs the procedure nProcedure on tabParams, writing its by-ref parameters back into them,
		/// and gives its result, null when it has none.
		/// </summary>
		public object RunProcedure(long nProcedure, List<object> tabParams)
		{
			if(!m_tabProcedures.TryGetValue(nProcedure,out Func<List<object>,object> fnProcedure))
				throw new KeyNotFoundException(sFileName+" has no procedure "+nProcedure);
			return fnProcedure(tabParams);
		}

		/// <summary>
		/// The members of a new instance of sClass, at their defaults.
		/// </summary>
		public Dictionary<string,object> NewInstance(string sClass)
		{
			switch(sClass)
			{
				case "cCurrentHandler":
					return new Dictionary<string,object>{["HandlerCode"]="",["HandlerName"]="",["HandlerExchangeAlias"]="",["HandlerTeamCode"]="",["HandlerTeamName"]=""};
				case "cCaseFunNET":
					return new Dictionary<string,object>();
				default:
					throw new KeyNotFoundException(sFileName+" has no class "+sClass);
			}
		}

		/// <summary>
		/// Runs the method sMethod of sClass on the instance whose members are tabMembers.
		/// </summary>
		public object RunMethod(string sClass, string sMethod, Dictionary<string,object> tabMembers, List<object> tabParams)
		{
			if(sClass=="cCaseFunNET" && sMethod=="ShowAppInfo")
				return ShowAppInfo();
			throw new KeyNotFoundException(sFileName+" has no method "+sClass+"."+sMethod);
		}

		/// <summary>
		/// Stands in for the information window: every global of the collection, a line each.
		/// </summary>
		private object ShowAppInfo()
		{
			foreach(KeyValuePair<string,object> clGlobal in m_tabGlobals)
				Console.WriteLine(clGlobal.Key+": "+clGlobal.Value);
			return null;
		}
	}
}
