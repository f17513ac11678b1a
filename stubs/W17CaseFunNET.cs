// Stand-in for W17CaseFunNET.WDL, the compiled WLanguage library that the classes in src/ call.
// The real library cannot be had here: this one holds its collection CaseFunGlobals, its classes
// cCurrentHandler and cCaseFunNET, and its procedures, and the stand-in runtime in CClasseWDL.cs
// runs them.
namespace WL
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;

	/// <summary>
	/// The library as the runtime loads it: globals by collection and name, classes by name, and
	/// procedures by ID. Its case database is kept in memory for as long as the library is loaded.
	/// </summary>
	internal class W17CaseFunNET
	{
		/// <summary>
		/// A diary step of the stand-in case database, with the documents filed against it.
		/// </summary>
		private class DiaryStep
		{
			public int nDiaryID;
			public string sActionCode, sCaseCode, sActionDate, sActionStatus, sFeeEarn, sTeam, sOverrideActionType;
			/// <summary>The handler who holds the step, "" when it is free.</summary>
			public string sHandler="";
			/// <summary>The full path of each document, by its track ref.</summary>
			public readonly Dictionary<int,string> tabDocuments=new Dictionary<int,string>();

			public bool bHeldBy(string sOtherHandler)
			{
				return sHandler!="" && sHandler==sOtherHandler;
			}

			public bool bHeldByAnother(string sOtherHandler)
			{
				return sHandler!="" && sHandler!=sOtherHandler;
			}
		}

		public const string sFileName="W17CaseFunNET.WDL";
		public readonly string sName=sFileName;
		/// <summary>
		/// The globals of each collection, started as their WLanguage declarations start them.
		/// </summary>
		public readonly Dictionary<string,Dictionary<string,object>> tabCollections;
		private readonly Dictionary<string,object> m_tabGlobals;
		private readonly Dictionary<long,Func<List<object>,object>> m_tabProcedures;
		private readonly List<DiaryStep> m_tabDiarySteps=new List<DiaryStep>();
		private int m_nLastTrackRef;
		/// <summary>The recent matter of each logon.</summary>
		private readonly Dictionary<string,string> m_tabRecentMatters=new Dictionary<string,string>();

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
			m_tabProcedures=new Dictionary<long,Func<List<object>,object>>
			{
				[2139180969411408396L]=tabParams=>m_tabGlobals["gsConsolePath"],	// EvlavelConsole
				[2139180969411473932L]=tabParams=>m_tabGlobals["gsCurrentLogon"],	// CurrentEvlavelLogon
				[2139180969411670540L]=tabParams=>m_tabGlobals["gsExePath"],	// EvlavelExePath
				[2139180969411736076L]=AddDiaryStep,
				[2139181364549146592L]=EvlavelConnect,
				[2141432653279984605L]=AssignDocumentToDiaryStep,
				[2141484454867108688L]=MakeFilepathSafe,
				[2141493418459323691L]=tabParams=>m_tabGlobals["gsDocumentStorageMethod"],	// DocumentStorageMethod
				[2141495900952112890L]=tabParams=>m_tabGlobals["gsSCWPFolder"],	// SCWPFolder
				[2141497782150323382L]=tabParams=>sFileLocation((int)tabParams[1]),	// GetFileLocation
				[2141512350702313727L]=tabParams=>m_tabGlobals["gsDocumentNamingMethod"],	// DocumentNamingMethod
				[2141889204039001802L]=SetRecentMatter,
				[2155213932027867190L]=CheckWDUtils,
				[2196762732694691823L]=tabParams=>SetGlobal("gsCurrentLogon",tabParams[0]),	// SetCurrentLogon
				[2216402278076834888L]=ActionAlreadyAssigned,
				[2216406998248237419L]=ActionRelease,
				[2216445618602238349L]=ActionDelegate,
				[2218650143705983055L]=ActionAuthorisedToComplete,
				[2218681441134713464L]=ActionCheckDependentActions,
				[2237186960575183225L]=tabParams=>m_tabGlobals["gbExitNodialog"],	// DoExitNoDialog
				[2266532273078252989L]=SiteUNC,
				[2266568548371568690L]=GetFileLocation2,
				[2266572903458607478L]=DocumentStorageMethod2,
				[1178166463391891265L]=tabParams=>SetGlobal("gnCommandTimeout",tabParams[0]),	// SetCommandTimeout
				[1219428248642157297L]=tabParams=>0,	// CheckLicences: the licence check's stand-in always refuses
				[1220068641117209755L]=EvlavelSetDatabase,
				[1220474004399722474L]=GetDesktopPIDs,
				[1220475000838330755L]=AlreadyLoggedIn,
				[1222659859304679217L]=tabParams=>m_tabGlobals["gsSAMINI"],	// EvlavelSAM
				[1222660052581529312L]=tabParams=>SetGlobal("gbConnectionIsOpen",false),	// EvlavelDisconnect
				[1222663686154198563L]=tabParams=>SetGlobal("gbNonLicencedConnection",true),	// SetNonLicenced
			};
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

		private string sGlobal(string sName)
		{
			return (string)m_tabGlobals[sName];
		}

		private object SetGlobal(string sName, object oValue)
		{
			m_tabGlobals[sName]=oValue;
			return null;
		}

		private DiaryStep clDiaryStep(int nDiaryID)
		{
			return m_tabDiarySteps.Find(clStep=>clStep.nDiaryID==nDiaryID);
		}

		/// <summary>
		/// sServer, sDatabase: the database that EvlavelConnect opens.
		/// </summary>
		private object EvlavelSetDatabase(List<object> tabParams)
		{
			SetGlobal("gsOverrideServer",tabParams[0]);
			return SetGlobal("gsOverrideDatabase",tabParams[1]);
		}

		private object EvlavelConnect(List<object> tabParams)
		{
			if(string.IsNullOrEmpty(sGlobal("gsOverrideServer")) || string.IsNullOrEmpty(sGlobal("gsOverrideDatabase")))
				return false;
			SetGlobal("gbConnectionIsOpen",true);
			return true;
		}

		/// <summary>
		/// gsDesktopPIDs becomes the ids of the running processes named gsProgramName.
		/// </summary>
		private object GetDesktopPIDs(List<object> tabParams)
		{
			IEnumerable<int> tabIDs=Process.GetProcessesByName(sGlobal("gsProgramName")).Select(clProcess=>clProcess.Id).OrderBy(nID=>nID);
			return SetGlobal("gsDesktopPIDs",string.Join(",",tabIDs));
		}

		private object AlreadyLoggedIn(List<object> tabParams)
		{
			GetDesktopPIDs(tabParams);
			return sGlobal("gsDesktopPIDs").Split(',').Any(sID=>sID!="" && sID!=Environment.ProcessId.ToString());
		}

		/// <summary>
		/// True when the utilities are not needed or their folder gsExePath exists, else a message.
		/// </summary>
		private object CheckWDUtils(List<object> tabParams)
		{
			if((bool)m_tabGlobals["gbDoesNotNeedUtils"] || Directory.Exists(sGlobal("gsExePath")))
				return true;
			return "The utilities folder "+sGlobal("gsExePath")+" does not exist";
		}

		private object MakeFilepathSafe(List<object> tabParams)
		{
			string sSafe=(string)tabParams[0];
			foreach(char cUnsafe in "*?\"<>|")
				sSafe=sSafe.Replace(cUnsafe,'_');
			return sSafe;
		}

		/// <summary>
		/// sResult: gsDocumentStorageMethod.
		/// </summary>
		private object DocumentStorageMethod2(List<object> tabParams)
		{
			tabParams[0]=sGlobal("gsDocumentStorageMethod");
			return !string.IsNullOrEmpty((string)tabParams[0]);
		}

		/// <summary>
		/// sUNCDrive, sUNCPath: the site's globals; sResult: what is missing, "" when nothing is.
		/// </summary>
		private object SiteUNC(List<object> tabParams)
		{
			tabParams[0]=sGlobal("gsUNCDrive");
			tabParams[1]=sGlobal("gsUNCPath");
			List<string> tabMissing=new List<string>();
			if(string.IsNullOrEmpty((string)tabParams[0]))
				tabMissing.Add("the UNC drive (gsUNCDrive)");
			if(string.IsNullOrEmpty((string)tabParams[1]))
				tabMissing.Add("the UNC path (gsUNCPath)");
			tabParams[2]=tabMissing.Count==0 ? "" : "Not set: "+string.Join(" and ",tabMissing);
			return tabMissing.Count==0;
		}

		/// <summary>
		/// sMatter: kept as gsCurrentLogon's recent matter, and given back as the one kept before.
		/// </summary>
		private object SetRecentMatter(List<object> tabParams)
		{
			string sLogon=sGlobal("gsCurrentLogon");
			m_tabRecentMatters.TryGetValue(sLogon,out string sBefore);
			m_tabRecentMatters[sLogon]=(string)tabParams[0];
			tabParams[0]=sBefore ?? "";
			return null;
		}

		private object AddDiaryStep(List<object> tabParams)
		{
			return nAddDiaryStep((string)tabParams[0],(string)tabParams[1],(string)tabParams[2],(string)tabParams[3],(string)tabParams[4],(string)tabParams[5],(string)tabParams[6]);
		}

		/// <summary>
		/// Keeps a new diary step and gives its ID; 0 when not connected or without action or case.
		/// </summary>
		private int nAddDiaryStep(string sActionCode, string sCaseCode, string sActionDate, string sActionStatus, string sFeeEarn, string sTeam, string sOverrideActionType)
		{
			if(!(bool)m_tabGlobals["gbConnectionIsOpen"] || string.IsNullOrEmpty(sActionCode) || string.IsNullOrEmpty(sCaseCode))
				return 0;
			DiaryStep clStep=new DiaryStep{nDiaryID=m_tabDiarySteps.Count+1,sActionCode=sActionCode,sCaseCode=sCaseCode,sActionDate=sActionDate,
				sActionStatus=sActionStatus,sFeeEarn=sFeeEarn,sTeam=sTeam,sOverrideActionType=sOverrideActionType};
			m_tabDiarySteps.Add(clStep);
			return clStep.nDiaryID;
		}

		/// <summary>
		/// Files the document sFilePath\sFileName against step nDiaryID (a new step when 0) under the
		/// next track ref, and writes both back into nDiaryID and nTrackRef.
		/// </summary>
		private object AssignDocumentToDiaryStep(List<object> tabParams)
		{
			string sFile=Path.Combine((string)tabParams[5],(string)tabParams[6]);
			if(!(bool)m_tabGlobals["gbConnectionIsOpen"] || !File.Exists(sFile))
				return 0;
			int nDiaryID=(int)tabParams[0];
			if(nDiaryID==0)
				nDiaryID=nAddDiaryStep((string)tabParams[9],(string)tabParams[10],(string)tabParams[11],(string)tabParams[12],(string)tabParams[14],(string)tabParams[15],(string)tabParams[16]);
			DiaryStep clStep=clDiaryStep(nDiaryID);
			if(clStep==null)
				return 0;
			m_nLastTrackRef++;
			clStep.tabDocuments[m_nLastTrackRef]=Path.GetFullPath(sFile);
			tabParams[0]=nDiaryID;
			tabParams[1]=m_nLastTrackRef;
			return 1;
		}

		/// <summary>
		/// The full path kept for the document nTrackRef, "" when there is none.
		/// </summary>
		private string sFileLocation(int nTrackRef)
		{
			return m_tabDiarySteps.Select(clStep=>clStep.tabDocuments.GetValueOrDefault(nTrackRef)).FirstOrDefault(sPath=>sPath!=null) ?? "";
		}

		private object GetFileLocation2(List<object> tabParams)
		{
			tabParams[5]=sFileLocation((int)tabParams[1]);
			return (string)tabParams[5]!="";
		}

		/// <summary>
		/// sHandler, nDiaryID: the handler who holds the step when another than sHandler, else False.
		/// </summary>
		private object ActionAlreadyAssigned(List<object> tabParams)
		{
			DiaryStep clStep=clDiaryStep((int)tabParams[1]);
			if(clStep!=null && clStep.bHeldByAnother((string)tabParams[0]))
				return clStep.sHandler;
			return false;
		}

		/// <summary>
		/// nDiaryID, nAssignNo, sHandler, sAssignTo, nRelease: sAssignTo takes the step unless another
		/// handler than sHandler holds it.
		/// </summary>
		private object ActionDelegate(List<object> tabParams)
		{
			DiaryStep clStep=clDiaryStep((int)tabParams[0]);
			if(clStep==null || clStep.bHeldByAnother((string)tabParams[2]))
				return 0;
			clStep.sHandler=(string)tabParams[3] ?? "";
			return 1;
		}

		/// <summary>
		/// sHandler, nDiaryID: frees the step that sHandler holds.
		/// </summary>
		private object ActionRelease(List<object> tabParams)
		{
			DiaryStep clStep=clDiaryStep((int)tabParams[1]);
			if(clStep==null || !clStep.bHeldBy((string)tabParams[0]))
				return 0;
			clStep.sHandler="";
			return 1;
		}

		/// <summary>
		/// nActionID, sFeeEarner, sMessage: True when sFeeEarner is the step's fee earner or holds it,
		/// else False with sMessage saying why.
		/// </summary>
		private object ActionAuthorisedToComplete(List<object> tabParams)
		{
			DiaryStep clStep=clDiaryStep((int)tabParams[0]);
			string sFeeEarner=(string)tabParams[1];
			if(clStep==null)
				tabParams[2]="There is no action "+tabParams[0];
			else if(clStep.sFeeEarn==sFeeEarner || clStep.bHeldBy(sFeeEarner))
				tabParams[2]="";
			else
				tabParams[2]="Action "+tabParams[0]+" belongs to fee earner "+clStep.sFeeEarn+(clStep.sHandler=="" ? "" : ", held by "+clStep.sHandler);
			return (string)tabParams[2]=="";
		}

		/// <summary>
		/// nActionId, sMessage: the stand-in keeps no dependencies, so only a missing step fails.
		/// </summary>
		private object ActionCheckDependentActions(List<object> tabParams)
		{
			tabParams[1]=clDiaryStep((int)tabParams[0])==null ? "There is no action "+tabParams[0] : "";
			return (string)tabParams[1]=="";
		}
	}
}
