namespace WL
{
	using System;

	/// <summary>
	/// Static bridge to the procedures and global variables of one WLanguage collection. Every
	/// member makes a fresh call into the runtime and caches nothing, so two reads of the same
	/// property are two calls and can return different values.
	/// </summary>
	public class CaseFunGlobals
	{
		/// <summary>Internal use only : Avoid using this property</summary>
		protected internal static int m_nIdentifier;
		static CaseFunGlobals()
		{
			// Holds -1 until nInitWDL returns, so anything reading the field during that call sees
			// -1 rather than the default 0. If nInitWDL throws, the static constructor fails and
			// every later use of this class throws TypeInitializationException.
			m_nIdentifier=-1;
			// Every call below passes this identifier first, so every member depends on this load.
			m_nIdentifier=CClasseWDL.nInitWDL("","W17CaseFunNET.WDL",0,9);
		}
		public static string gsConsolePath 
		{
			get{ 
				// PrepareAppel comes first in every member. It begins a call, and the AddParam,
				// pGetReturnedValue and pGetParam steps that follow belong to the call it starts.
				CClasseWDL.PrepareAppel();
				// The collection and variable are looked up by these strings. Renaming the C#
				// property changes nothing on the WLanguage side, but the strings must match the
				// WLanguage names exactly.
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsConsolePath"); 
				object returnedValue;
				// If the runtime returns null, the string properties return null. The bool and int
				// properties below throw InvalidCastException instead, because Convert.ChangeType
				// cannot turn null into a value type.
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				// The setter sends the new value as the single parameter of the call that
				// SetVariableCollection then makes.
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsConsolePath"); 
			}			
		}

		public static string gsExePath 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsExePath"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsExePath"); 
			}			
		}

		public static bool gbConnectionIsOpen 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gbConnectionIsOpen"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(bool)); 
				return (bool)Convert.ChangeType(returnedValue,typeof(bool));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gbConnectionIsOpen"); 
			}			
		}

		public static bool gbNonLicencedConnection 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gbNonLicencedConnection"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(bool)); 
				return (bool)Convert.ChangeType(returnedValue,typeof(bool));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gbNonLicencedConnection"); 
			}			
		}

		public static string gsCurrentLogon 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsCurrentLogon"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsCurrentLogon"); 
			}			
		}

		public static cCurrentHandler CurrentHandler 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","CurrentHandler"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(cCurrentHandler)); 
				// Convert.ChangeType cannot convert another type into this class. It succeeds only
				// when the runtime hands back a cCurrentHandler or null, and throws
				// InvalidCastException otherwise.
				return (cCurrentHandler)Convert.ChangeType(returnedValue,typeof(cCurrentHandler));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","CurrentHandler"); 
			}			
		}

		public static string gsDocumentStorageMethod 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsDocumentStorageMethod"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsDocumentStorageMethod"); 
			}			
		}

		public static string gsDocumentNamingMethod 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsDocumentNamingMethod"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsDocumentNamingMethod"); 
			}			
		}

		public static string gsSCWPFolder 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsSCWPFolder"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsSCWPFolder"); 
			}			
		}

		public static string gsSAMINI 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsSAMINI"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsSAMINI"); 
			}			
		}

		public static bool gbExitNodialog 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gbExitNodialog"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(bool)); 
				return (bool)Convert.ChangeType(returnedValue,typeof(bool));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gbExitNodialog"); 
			}			
		}

		public static string gsUNCDrive 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsUNCDrive"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsUNCDrive"); 
			}			
		}

		public static string gsUNCPath 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsUNCPath"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsUNCPath"); 
			}			
		}

		public static string gsProgramName 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsProgramName"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsProgramName"); 
			}			
		}

		public static string gsNTUser 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsNTUser"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsNTUser"); 
			}			
		}

		public static int gnCommandTimeout 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gnCommandTimeout"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(int)); 
				return (int)Convert.ChangeType(returnedValue,typeof(int));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gnCommandTimeout"); 
			}			
		}

		public static bool gbDoesNotNeedUtils 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gbDoesNotNeedUtils"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(bool)); 
				return (bool)Convert.ChangeType(returnedValue,typeof(bool));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gbDoesNotNeedUtils"); 
			}			
		}

		public static string gsOverrideServer 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsOverrideServer"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsOverrideServer"); 
			}			
		}

		public static string gsOverrideDatabase 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsOverrideDatabase"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsOverrideDatabase"); 
			}			
		}

		public static string gsDesktopPIDs 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.GetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsDesktopPIDs"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				CClasseWDL.SetVariableCollection(m_nIdentifier,"CaseFunGlobals","gsDesktopPIDs"); 
			}			
		}

		public static string EvlavelConsole()
		{
			//WLanguage procedure EvlavelConsole() 
			CClasseWDL.PrepareAppel();
			// The long constant is all that tells one procedure call from another. GetDesktopPIDs
			// and SetNonLicenced differ in nothing else, so each constant must stay with its own
			// method. The last argument is 1 wherever a return value is read afterwards and 0 for
			// the procedures that return nothing.
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2139180969411408396L,458752,1);
			object returnedValue;   //WLanguage string EvlavelConsole()
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); //WLanguage string EvlavelConsole()
			return (string)Convert.ChangeType(returnedValue,typeof(string));
		}
		
		public static string CurrentEvlavelLogon()
		{
			//WLanguage procedure CurrentEvlavelLogon() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2139180969411473932L,458752,1);
			object returnedValue;   //WLanguage string CurrentEvlavelLogon()
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); //WLanguage string CurrentEvlavelLogon()
			return (string)Convert.ChangeType(returnedValue,typeof(string));
		}
		
		public static string EvlavelExePath()
		{
			//WLanguage procedure EvlavelExePath() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2139180969411670540L,458752,1);
			object returnedValue;   //WLanguage string EvlavelExePath()
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); //WLanguage string EvlavelExePath()
			return (string)Convert.ChangeType(returnedValue,typeof(string));
		}
		
		/// <summary>
		/// AddParam is positional and the C# names are never sent. The seven strings reach the
		/// procedure in this order only.
		/// </summary>
		public static int AddDiaryStep(string ActionCode, string CaseCode, string ActionDate, string ActionStatus, string FeeEarn, string Team, string OverrideActionType)
		{
			//WLanguage procedure AddDiaryStep(ActionCode is string, CaseCode is string, ActionDate is string , ActionStatus is string , FeeEarn is string , Team is string, OverrideActionType is string ) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(ActionCode);
			CClasseWDL.AddParam(CaseCode);
			CClasseWDL.AddParam(ActionDate);
			CClasseWDL.AddParam(ActionStatus);
			CClasseWDL.AddParam(FeeEarn);
			CClasseWDL.AddParam(Team);
			CClasseWDL.AddParam(OverrideActionType);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2139180969411736076L,458752,1);
			object returnedValue;   //WLanguage int AddDiaryStep(string ActionCode, string CaseCode, string ActionDate, string ActionStatus, string FeeEarn, string Team, string OverrideActionType)
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(int)); //WLanguage int AddDiaryStep(string ActionCode, string CaseCode, string ActionDate, string ActionStatus, string FeeEarn, string Team, string OverrideActionType)
			return (int)Convert.ChangeType(returnedValue,typeof(int));
		}
		
		public static bool EvlavelConnect()
		{
			//WLanguage procedure EvlavelConnect() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2139181364549146592L,458752,1);
			object returnedValue;   //WLanguage boolean EvlavelConnect()
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(bool)); //WLanguage boolean EvlavelConnect()
			return (bool)Convert.ChangeType(returnedValue,typeof(bool));
		}
		
		/// <summary>
		/// nDiaryID and nTrackRef are both sent in and then overwritten with what the procedure
		/// leaves in them. The int return value is separate from both.
		/// </summary>
		public static int AssignDocumentToDiaryStep(ref int nDiaryID, ref int nTrackRef, bool bSingleAction, bool bUseFileDate, bool bDeleteDoc, string sFilePath, string sFileName, string sFileClass, string sActionDescription, string sActionCode, string sCaseCode, string sActionDate, string sActionStatus, string sProcessStatus, string sFeeEarn, string sTeam, string sOverrideActionType)
		{
			//WLanguage procedure AssignDocumentToDiaryStep(nDiaryID is int, nTrackRef is int, bSingleAction is boolean, bUseFileDate is boolean, bDeleteDoc is boolean, sFilePath is string, sFileName is string, sFileClass is string, sActionDescription is string, sActionCode is string, sCaseCode is string, sActionDate is string, sActionStatus is string, sProcessStatus is string, sFeeEarn is string, sTeam is string, sOverrideActionType is string) 
			CClasseWDL.PrepareAppel();
			// The seventeen values go in declaration order. pGetParam below reads by-ref values
			// back by the same zero-based position, so inserting a parameter ahead of these shifts
			// every index after it.
			CClasseWDL.AddParam(nDiaryID);
			CClasseWDL.AddParam(nTrackRef);
			CClasseWDL.AddParam(bSingleAction);
			CClasseWDL.AddParam(bUseFileDate);
			CClasseWDL.AddParam(bDeleteDoc);
			CClasseWDL.AddParam(sFilePath);
			CClasseWDL.AddParam(sFileName);
			CClasseWDL.AddParam(sFileClass);
			CClasseWDL.AddParam(sActionDescription);
			CClasseWDL.AddParam(sActionCode);
			CClasseWDL.AddParam(sCaseCode);
			CClasseWDL.AddParam(sActionDate);
			CClasseWDL.AddParam(sActionStatus);
			CClasseWDL.AddParam(sProcessStatus);
			CClasseWDL.AddParam(sFeeEarn);
			CClasseWDL.AddParam(sTeam);
			CClasseWDL.AddParam(sOverrideActionType);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2141432653279984605L,458752,1);
			// Index 0 is nDiaryID and index 1 is nTrackRef, the first two AddParam calls. These
			// values are cast directly rather than passed through Convert.ChangeType, so they get
			// no conversion step.
			nDiaryID=(int)CClasseWDL.pGetParam(0); 			 //WLanguage int AssignDocumentToDiaryStep(int nDiaryID, int nTrackRef, boolean bSingleAction, boolean bUseFileDate, boolean bDeleteDoc, string sFilePath, string sFileName, string sFileClass, string sActionDescription, string sActionCode, string sCaseCode, string sActionDate, string sActionStatus, string sProcessStatus, string sFeeEarn, string sTeam, string sOverrideActionType)
			nTrackRef=(int)CClasseWDL.pGetParam(1); 			 //WLanguage int AssignDocumentToDiaryStep(int nDiaryID, int nTrackRef, boolean bSingleAction, boolean bUseFileDate, boolean bDeleteDoc, string sFilePath, string sFileName, string sFileClass, string sActionDescription, string sActionCode, string sCaseCode, string sActionDate, string sActionStatus, string sProcessStatus, string sFeeEarn, string sTeam, string sOverrideActionType)
			object returnedValue;   //WLanguage int AssignDocumentToDiaryStep(int nDiaryID, int nTrackRef, boolean bSingleAction, boolean bUseFileDate, boolean bDeleteDoc, string sFilePath, string sFileName, string sFileClass, string sActionDescription, string sActionCode, string sCaseCode, string sActionDate, string sActionStatus, string sProcessStatus, string sFeeEarn, string sTeam, string sOverrideActionType)
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(int)); //WLanguage int AssignDocumentToDiaryStep(int nDiaryID, int nTrackRef, boolean bSingleAction, boolean bUseFileDate, boolean bDeleteDoc, string sFilePath, string sFileName, string sFileClass, string sActionDescription, string sActionCode, string sCaseCode, string sActionDate, string sActionStatus, string sProcessStatus, string sFeeEarn, string sTeam, string sOverrideActionType)
			return (int)Convert.ChangeType(returnedValue,typeof(int));
		}
		
		public static string MakeFilepathSafe(string sOrg)
		{
			//WLanguage procedure MakeFilepathSafe(sOrg is string) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(sOrg);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2141484454867108688L,458752,1);
			object returnedValue;   //WLanguage string MakeFilepathSafe(string sOrg)
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); //WLanguage string MakeFilepathSafe(string sOrg)
			return (string)Convert.ChangeType(returnedValue,typeof(string));
		}
		
		/// <summary>
		/// Unlike the gsDocumentStorageMethod property, which reads the global variable by name,
		/// this calls a procedure.
		/// </summary>
		public static string DocumentStorageMethod()
		{
			//WLanguage procedure DocumentStorageMethod() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2141493418459323691L,458752,1);
			object returnedValue;   //WLanguage string DocumentStorageMethod()
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); //WLanguage string DocumentStorageMethod()
			return (string)Convert.ChangeType(returnedValue,typeof(string));
		}
		
		public static string SCWPFolder()
		{
			//WLanguage procedure SCWPFolder() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2141495900952112890L,458752,1);
			object returnedValue;   //WLanguage string SCWPFolder()
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); //WLanguage string SCWPFolder()
			return (string)Convert.ChangeType(returnedValue,typeof(string));
		}
		
		/// <summary>
		/// nTrackRef is the only int and sits second. Swapping the order of these AddParam calls
		/// sends the values to the wrong procedure parameters.
		/// </summary>
		public static string GetFileLocation(string sFileName, int nTrackRef, string sFileType, string sClientCode, string sMatterNo)
		{
			//WLanguage procedure GetFileLocation(sFileName is string, nTrackRef is int, sFileType is string, sClientCode is string, sMatterNo is string) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(sFileName);
			CClasseWDL.AddParam(nTrackRef);
			CClasseWDL.AddParam(sFileType);
			CClasseWDL.AddParam(sClientCode);
			CClasseWDL.AddParam(sMatterNo);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2141497782150323382L,458752,1);
			object returnedValue;   //WLanguage string GetFileLocation(string sFileName, int nTrackRef, string sFileType, string sClientCode, string sMatterNo)
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); //WLanguage string GetFileLocation(string sFileName, int nTrackRef, string sFileType, string sClientCode, string sMatterNo)
			return (string)Convert.ChangeType(returnedValue,typeof(string));
		}
		
		public static string DocumentNamingMethod()
		{
			//WLanguage procedure DocumentNamingMethod() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2141512350702313727L,458752,1);
			object returnedValue;   //WLanguage string DocumentNamingMethod()
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); //WLanguage string DocumentNamingMethod()
			return (string)Convert.ChangeType(returnedValue,typeof(string));
		}
		
		/// <summary>
		/// sMatter is sent in and then replaced by whatever the procedure leaves at index 0, even
		/// though the procedure returns nothing (flag 0).
		/// </summary>
		public static void SetRecentMatter(ref string sMatter)
		{
			//WLanguage procedure SetRecentMatter(sMatter is string) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(sMatter);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2141889204039001802L,458752,0);
			sMatter=(string)CClasseWDL.pGetParam(0); 			 //WLanguage procedure SetRecentMatter(string sMatter)
		}
		
		/// <summary>
		/// The result is a WLanguage variant, so its runtime type is decided by the procedure.
		/// Callers must test it before use.
		/// </summary>
		public static object CheckWDUtils()
		{
			//WLanguage procedure CheckWDUtils() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2155213932027867190L,458752,1);
			object returnedValue;   //WLanguage variant CheckWDUtils()
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(object)); //WLanguage variant CheckWDUtils()
			return Convert.ChangeType(returnedValue,typeof(object));
		}
		
		public static void SetCurrentLogon(string sCurrentLogon)
		{
			//WLanguage procedure SetCurrentLogon(sCurrentLogon is string) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(sCurrentLogon);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2196762732694691823L,458752,0);
		}
		
		/// <summary>
		/// Returns a variant like CheckWDUtils, so callers must test its runtime type before use.
		/// sHandler comes before nDiaryID here.
		/// </summary>
		public static object ActionAlreadyAssigned(string sHandler, int nDiaryID)
		{
			//WLanguage procedure ActionAlreadyAssigned(sHandler is string, nDiaryID is int) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(sHandler);
			CClasseWDL.AddParam(nDiaryID);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2216402278076834888L,458752,1);
			object returnedValue;   //WLanguage variant ActionAlreadyAssigned(string sHandler, int nDiaryID)
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(object)); //WLanguage variant ActionAlreadyAssigned(string sHandler, int nDiaryID)
			return Convert.ChangeType(returnedValue,typeof(object));
		}
		
		/// <summary>
		/// The same two parameters in the same order as ActionAlreadyAssigned, but the result is
		/// converted to int.
		/// </summary>
		public static int ActionRelease(string sHandler, int nDiaryID)
		{
			//WLanguage procedure ActionRelease(sHandler is string, nDiaryID is int) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(sHandler);
			CClasseWDL.AddParam(nDiaryID);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2216406998248237419L,458752,1);
			object returnedValue;   //WLanguage int ActionRelease(string sHandler, int nDiaryID)
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(int)); //WLanguage int ActionRelease(string sHandler, int nDiaryID)
			return (int)Convert.ChangeType(returnedValue,typeof(int));
		}
		
		/// <summary>
		/// Here nDiaryID comes first, whereas ActionRelease and ActionAlreadyAssigned take it
		/// second. The order of the AddParam calls, not the names, decides which value the
		/// procedure receives. nRelease is sent as an int, not a bool.
		/// </summary>
		public static int ActionDelegate(int nDiaryID, int nAssignNo, string sHandler, string sAssignTo, int nRelease)
		{
			//WLanguage procedure ActionDelegate(nDiaryID is int, nAssignNo is int, sHandler is string, sAssignTo is string, nRelease is int) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(nDiaryID);
			CClasseWDL.AddParam(nAssignNo);
			CClasseWDL.AddParam(sHandler);
			CClasseWDL.AddParam(sAssignTo);
			CClasseWDL.AddParam(nRelease);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2216445618602238349L,458752,1);
			object returnedValue;   //WLanguage int ActionDelegate(int nDiaryID, int nAssignNo, string sHandler, string sAssignTo, int nRelease)
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(int)); //WLanguage int ActionDelegate(int nDiaryID, int nAssignNo, string sHandler, string sAssignTo, int nRelease)
			return (int)Convert.ChangeType(returnedValue,typeof(int));
		}
		
		/// <summary>
		/// sMessage is sent in as well as read back. It is the third AddParam, hence index 2. The
		/// bool and the message come from the same call.
		/// </summary>
		public static bool ActionAuthorisedToComplete(int nActionID, string sFeeEarner, ref string sMessage)
		{
			//WLanguage procedure ActionAuthorisedToComplete(nActionID is int, sFeeEarner is string, sMessage is string) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(nActionID);
			CClasseWDL.AddParam(sFeeEarner);
			CClasseWDL.AddParam(sMessage);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2218650143705983055L,458752,1);
			sMessage=(string)CClasseWDL.pGetParam(2); 			 //WLanguage boolean ActionAuthorisedToComplete(int nActionID, string sFeeEarner, string sMessage)
			object returnedValue;   //WLanguage boolean ActionAuthorisedToComplete(int nActionID, string sFeeEarner, string sMessage)
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(bool)); //WLanguage boolean ActionAuthorisedToComplete(int nActionID, string sFeeEarner, string sMessage)
			return (bool)Convert.ChangeType(returnedValue,typeof(bool));
		}
		
		/// <summary>
		/// sMessage is the second AddParam, so it is read back from index 1.
		/// </summary>
		public static bool ActionCheckDependentActions(int nActionId, ref string sMessage)
		{
			//WLanguage procedure ActionCheckDependentActions(nActionId is int, sMessage is string) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(nActionId);
			CClasseWDL.AddParam(sMessage);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2218681441134713464L,458752,1);
			sMessage=(string)CClasseWDL.pGetParam(1); 			 //WLanguage boolean ActionCheckDependentActions(int nActionId, string sMessage)
			object returnedValue;   //WLanguage boolean ActionCheckDependentActions(int nActionId, string sMessage)
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(bool)); //WLanguage boolean ActionCheckDependentActions(int nActionId, string sMessage)
			return (bool)Convert.ChangeType(returnedValue,typeof(bool));
		}
		
		public static bool DoExitNoDialog()
		{
			//WLanguage procedure DoExitNoDialog() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2237186960575183225L,458752,1);
			object returnedValue;   //WLanguage boolean DoExitNoDialog()
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(bool)); //WLanguage boolean DoExitNoDialog()
			return (bool)Convert.ChangeType(returnedValue,typeof(bool));
		}
		
		/// <summary>
		/// All three strings are sent in, and all three are overwritten from indexes 0 to 2 after
		/// the call. That happens whatever the bool result, so callers always see the procedure's
		/// values.
		/// </summary>
		public static bool SiteUNC(ref string sUNCDrive, ref string sUNCPath, ref string sResult)
		{
			//WLanguage procedure SiteUNC(sUNCDrive is string, sUNCPath is string, sResult is string) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(sUNCDrive);
			CClasseWDL.AddParam(sUNCPath);
			CClasseWDL.AddParam(sResult);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2266532273078252989L,458752,1);
			sUNCDrive=(string)CClasseWDL.pGetParam(0); 			 //WLanguage boolean SiteUNC(string sUNCDrive, string sUNCPath, string sResult)
			sUNCPath=(string)CClasseWDL.pGetParam(1); 			 //WLanguage boolean SiteUNC(string sUNCDrive, string sUNCPath, string sResult)
			sResult=(string)CClasseWDL.pGetParam(2); 			 //WLanguage boolean SiteUNC(string sUNCDrive, string sUNCPath, string sResult)
			object returnedValue;   //WLanguage boolean SiteUNC(string sUNCDrive, string sUNCPath, string sResult)
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(bool)); //WLanguage boolean SiteUNC(string sUNCDrive, string sUNCPath, string sResult)
			return (bool)Convert.ChangeType(returnedValue,typeof(bool));
		}
		
		/// <summary>
		/// Takes the same five inputs, in the same order, as GetFileLocation, plus sResult at index
		/// 5. The string comes back through sResult and the return value is a bool.
		/// </summary>
		public static bool GetFileLocation2(string sFileName, int nTrackRef, string sFileType, string sClientCode, string sMatterNo, ref string sResult)
		{
			//WLanguage procedure GetFileLocation2(sFileName is string, nTrackRef is int, sFileType is string, sClientCode is string, sMatterNo is string, sResult is string) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(sFileName);
			CClasseWDL.AddParam(nTrackRef);
			CClasseWDL.AddParam(sFileType);
			CClasseWDL.AddParam(sClientCode);
			CClasseWDL.AddParam(sMatterNo);
			CClasseWDL.AddParam(sResult);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2266568548371568690L,458752,1);
			sResult=(string)CClasseWDL.pGetParam(5); 			 //WLanguage boolean GetFileLocation2(string sFileName, int nTrackRef, string sFileType, string sClientCode, string sMatterNo, string sResult)
			object returnedValue;   //WLanguage boolean GetFileLocation2(string sFileName, int nTrackRef, string sFileType, string sClientCode, string sMatterNo, string sResult)
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(bool)); //WLanguage boolean GetFileLocation2(string sFileName, int nTrackRef, string sFileType, string sClientCode, string sMatterNo, string sResult)
			return (bool)Convert.ChangeType(returnedValue,typeof(bool));
		}
		
		/// <summary>
		/// Gives the same kind of string as DocumentStorageMethod, but through sResult at index 0
		/// with a bool return. sResult is overwritten whatever the bool.
		/// </summary>
		public static bool DocumentStorageMethod2(ref string sResult)
		{
			//WLanguage procedure DocumentStorageMethod2(sResult is string) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(sResult);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,2266572903458607478L,458752,1);
			sResult=(string)CClasseWDL.pGetParam(0); 			 //WLanguage boolean DocumentStorageMethod2(string sResult)
			object returnedValue;   //WLanguage boolean DocumentStorageMethod2(string sResult)
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(bool)); //WLanguage boolean DocumentStorageMethod2(string sResult)
			return (bool)Convert.ChangeType(returnedValue,typeof(bool));
		}
		
		/// <summary>
		/// Calls a procedure, whereas the gnCommandTimeout setter writes the global variable
		/// directly.
		/// </summary>
		public static void SetCommandTimeout(int nCommandTimeout)
		{
			//WLanguage procedure SetCommandTimeout(nCommandTimeout is int) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(nCommandTimeout);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,1178166463391891265L,458752,0);
		}
		
		public static int CheckLicences()
		{
			//WLanguage procedure CheckLicences() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,1219428248642157297L,458752,1);
			object returnedValue;   //WLanguage int CheckLicences()
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(int)); //WLanguage int CheckLicences()
			return (int)Convert.ChangeType(returnedValue,typeof(int));
		}
		
		/// <summary>
		/// sServer must be added before sDatabase; both are strings, so a swap would not be caught
		/// at compile time.
		/// </summary>
		public static void EvlavelSetDatabase(string sServer, string sDatabase)
		{
			//WLanguage procedure EvlavelSetDatabase(sServer is string, sDatabase is string) 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(sServer);
			CClasseWDL.AddParam(sDatabase);
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,1220068641117209755L,458752,0);
		}
		
		public static void GetDesktopPIDs()
		{
			//WLanguage procedure GetDesktopPIDs() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,1220474004399722474L,458752,0);
		}
		
		public static bool AlreadyLoggedIn()
		{
			//WLanguage procedure AlreadyLoggedIn() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,1220475000838330755L,458752,1);
			object returnedValue;   //WLanguage boolean AlreadyLoggedIn()
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(bool)); //WLanguage boolean AlreadyLoggedIn()
			return (bool)Convert.ChangeType(returnedValue,typeof(bool));
		}
		
		public static string EvlavelSAM()
		{
			//WLanguage procedure EvlavelSAM() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,1222659859304679217L,458752,1);
			object returnedValue;   //WLanguage string EvlavelSAM()
			returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); //WLanguage string EvlavelSAM()
			return (string)Convert.ChangeType(returnedValue,typeof(string));
		}
		
		public static void EvlavelDisconnect()
		{
			//WLanguage procedure EvlavelDisconnect() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,1222660052581529312L,458752,0);
		}
		
		public static void SetNonLicenced()
		{
			//WLanguage procedure SetNonLicenced() 
			CClasseWDL.PrepareAppel();
			CClasseWDL.AppelMethodeStatique(m_nIdentifier,1222663686154198563L,458752,0);
		}
		
	}
}
