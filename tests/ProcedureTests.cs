/*
 * Drives the procedures behind CaseFunGlobals one area at a time: settings readers, site paths,
 * logon and desktop processes, connection, licences, diary steps, document filing, action
 * delegation, recent matters and file-name cleaning. The helpers connect to the local CaseFun
 * database and add a step for case C0001 with status Open and team LIT. Because state carries over
 * between tests, each test first sets the globals it reads. IDs are derived from what its own
 * calls return rather than from fixed numbers.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace WL.Tests
{
	/// <summary>
	/// The procedures that CaseFunGlobals calls. The library's state lasts for the whole run, so
	/// each test sets what it reads and uses the IDs that calls return.
	/// </summary>
	public class ProcedureTests
	{
		/// <summary>
		/// Asserts as well as connects, so a test that uses it fails at once when the database
		/// cannot be reached.
		/// </summary>
		private static void Connect()
		{
			CaseFunGlobals.EvlavelSetDatabase("localhost","CaseFun");
			Assert.True(CaseFunGlobals.EvlavelConnect());
		}

		/// <summary>
		/// Returns the new step's ID, or 0 when the step is refused, as with an empty action code
		/// or a closed connection.
		/// </summary>
		private static int nAddStep(string sActionCode, string sFeeEarn)
		{
			return CaseFunGlobals.AddDiaryStep(sActionCode,"C0001","2026-12-15","Open",sFeeEarn,"LIT","");
		}

		[Fact]
		public void SettingsProceduresGiveTheGlobals()
		{
			CaseFunGlobals.gsConsolePath="/opt/console";
			CaseFunGlobals.gsExePath="/opt/casefun";
			CaseFunGlobals.gsSAMINI="sam.ini";
			CaseFunGlobals.gsSCWPFolder="/docs/scwp";
			CaseFunGlobals.gsDocumentNamingMethod="ByCase";
			CaseFunGlobals.gbExitNodialog=true;
			Assert.Equal(new[]{"/opt/console","/opt/casefun","sam.ini","/docs/scwp","ByCase"},
				new[]{CaseFunGlobals.EvlavelConsole(),CaseFunGlobals.EvlavelExePath(),CaseFunGlobals.EvlavelSAM(),CaseFunGlobals.SCWPFolder(),CaseFunGlobals.DocumentNamingMethod()});
			Assert.True(CaseFunGlobals.DoExitNoDialog());
			CaseFunGlobals.SetCommandTimeout(120);
			Assert.Equal(120,CaseFunGlobals.gnCommandTimeout);
			CaseFunGlobals.SetNonLicenced();
			Assert.True(CaseFunGlobals.gbNonLicencedConnection);

			// Starts non-empty to show that the call overwrites it with an empty string and
			// returns false when no storage method is set.
			string sResult="before";
			CaseFunGlobals.gsDocumentStorageMethod="";
			Assert.False(CaseFunGlobals.DocumentStorageMethod2(ref sResult));
			Assert.Equal("",sResult);
			CaseFunGlobals.gsDocumentStorageMethod="DMS";
			Assert.Equal("DMS",CaseFunGlobals.DocumentStorageMethod());
			Assert.True(CaseFunGlobals.DocumentStorageMethod2(ref sResult));
			Assert.Equal("DMS",sResult);
		}

		[Fact]
		public void SiteUNCWritesBackTheSiteAndWhatIsMissing()
		{
			string sDrive="",sPath="",sResult="";
			CaseFunGlobals.gsUNCDrive="S:";
			CaseFunGlobals.gsUNCPath="";
			// With gsUNCPath empty, the call fails but still writes the drive back, and its result
			// names only the empty global; once both are set it returns true with an empty result.
			Assert.False(CaseFunGlobals.SiteUNC(ref sDrive,ref sPath,ref sResult));
			Assert.Equal("S:",sDrive);
			Assert.Contains("gsUNCPath",sResult);
			Assert.DoesNotContain("gsUNCDrive",sResult);
			CaseFunGlobals.gsUNCPath=@"\\files\cases";
			Assert.True(CaseFunGlobals.SiteUNC(ref sDrive,ref sPath,ref sResult));
			Assert.Equal(@"\\files\cases",sPath);
			Assert.Equal("",sResult);
		}

		[Fact]
		public void LogonAndDesktopProcesses()
		{
			CaseFunGlobals.SetCurrentLogon("abrown");
			Assert.Equal("abrown",CaseFunGlobals.CurrentEvlavelLogon());

			// A random name matches no running process, so no PIDs are found and the logon is not
			// taken as a second one.
			CaseFunGlobals.gsProgramName="no-such-program-"+Guid.NewGuid().ToString("N");
			Assert.False(CaseFunGlobals.AlreadyLoggedIn());
			Assert.Equal("",CaseFunGlobals.gsDesktopPIDs);
			using Process clOther=Process.Start("sleep","30");
			try
			{
				CaseFunGlobals.gsProgramName="sleep";
				// With the name set to the spawned process's name, the comma-separated
				// gsDesktopPIDs must include its ID, and AlreadyLoggedIn then reports true.
				CaseFunGlobals.GetDesktopPIDs();
				Assert.Contains(clOther.Id.ToString(),CaseFunGlobals.gsDesktopPIDs.Split(','));
				Assert.True(CaseFunGlobals.AlreadyLoggedIn());
			}
			finally
			{
				// Runs even when an assertion fails, so the process does not outlive the test.
				clOther.Kill();
			}
		}

		[Fact]
		public void ConnectNeedsADatabaseAndDisconnectCloses()
		{
			CaseFunGlobals.EvlavelSetDatabase("localhost","");
			// An empty database name makes the connect fail.
			Assert.False(CaseFunGlobals.EvlavelConnect());
			Connect();
			Assert.Equal("CaseFun",CaseFunGlobals.gsOverrideDatabase);
			Assert.True(CaseFunGlobals.gbConnectionIsOpen);
			CaseFunGlobals.EvlavelDisconnect();
			Assert.False(CaseFunGlobals.gbConnectionIsOpen);
			// With the connection closed, adding a step returns 0.
			Assert.Equal(0,nAddStep("CALL","AB"));
		}

		[Fact]
		public void LicenceCheckRefuses()
		{
			Assert.Equal(0,CaseFunGlobals.CheckLicences());
		}

		[Fact]
		public void DiaryStepsGetTheirIDs()
		{
			Connect();
			int nFirst=nAddStep("CALL","AB");
			Assert.True(nFirst>0);
			// IDs are consecutive, so if the first step is 41 the next one is 42.
			Assert.Equal(nFirst+1,nAddStep("LETTER","AB"));
			Assert.Equal(0,nAddStep("","AB"));
		}

		[Fact]
		public void DocumentsAreFiledAndFound()
		{
			Connect();
			string sFolder=Directory.CreateTempSubdirectory().FullName;
			File.WriteAllText(Path.Combine(sFolder,"letter.txt"),"Dear client");
			int nDiaryID=0,nTrackRef=0;
			// A name not present in sFolder gives 0; the next call, with the file there, is
			// expected to create the LETTER step from the step fields and set both refs.
			Assert.Equal(0,CaseFunGlobals.AssignDocumentToDiaryStep(ref nDiaryID,ref nTrackRef,true,false,false,sFolder,"missing.txt","LET","Letter","LETTER","C0001","2026-12-15","Open","","AB","LIT",""));
			Assert.Equal(1,CaseFunGlobals.AssignDocumentToDiaryStep(ref nDiaryID,ref nTrackRef,true,false,false,sFolder,"letter.txt","LET","Letter","LETTER","C0001","2026-12-15","Open","","AB","LIT",""));
			Assert.True(nDiaryID>0 && nTrackRef>0);
			int nSecondTrackRef=0;
			// Passing the now-set nDiaryID with empty step fields files against the existing step,
			// and a fresh track ref of 0 comes back as the first one plus 1.
			Assert.Equal(1,CaseFunGlobals.AssignDocumentToDiaryStep(ref nDiaryID,ref nSecondTrackRef,true,false,false,sFolder,"letter.txt","","","","","","","","","",""));
			Assert.Equal(nTrackRef+1,nSecondTrackRef);

			string sLocation=Path.Combine(sFolder,"letter.txt");
			// The location is the folder joined with the file name, found by track reference and
			// case.
			Assert.Equal(sLocation,CaseFunGlobals.GetFileLocation("letter.txt",nTrackRef,"","C0001",""));
			string sResult="";
			Assert.True(CaseFunGlobals.GetFileLocation2("letter.txt",nSecondTrackRef,"","C0001","",ref sResult));
			Assert.Equal(sLocation,sResult);
			// A track ref one past the last one filed gives false and clears sResult.
			Assert.False(CaseFunGlobals.GetFileLocation2("letter.txt",nSecondTrackRef+1,"","C0001","",ref sResult));
			Assert.Equal("",sResult);
			Directory.Delete(sFolder,true);
		}

		[Fact]
		public void ActionsAreDelegatedReleasedAndChecked()
		{
			Connect();
			int nDiaryID=nAddStep("CALL","AB");
			string sMessage="";
			// ActionAlreadyAssigned returns an object: false when no one holds the step, otherwise
			// the code of the holder.
			Assert.Equal(false,CaseFunGlobals.ActionAlreadyAssigned("AB",nDiaryID));
			Assert.Equal(1,CaseFunGlobals.ActionDelegate(nDiaryID,1,"AB","CD",0));
			Assert.Equal("CD",CaseFunGlobals.ActionAlreadyAssigned("AB",nDiaryID));
			// A second delegation of a step that is already held is refused with 0.
			Assert.Equal(0,CaseFunGlobals.ActionDelegate(nDiaryID,1,"AB","EF",0));
			Assert.True(CaseFunGlobals.ActionAuthorisedToComplete(nDiaryID,"CD",ref sMessage));
			Assert.False(CaseFunGlobals.ActionAuthorisedToComplete(nDiaryID,"EF",ref sMessage));
			Assert.Contains("CD",sMessage);
			// Only the holder can release: AB, who delegated the step, gets 0, and CD gets 1.
			Assert.Equal(0,CaseFunGlobals.ActionRelease("AB",nDiaryID));
			Assert.Equal(1,CaseFunGlobals.ActionRelease("CD",nDiaryID));
			Assert.Equal(false,CaseFunGlobals.ActionAlreadyAssigned("AB",nDiaryID));

			Assert.True(CaseFunGlobals.ActionCheckDependentActions(nDiaryID,ref sMessage));
			Assert.Equal("",sMessage);
			// An ID 1000 past a real step is taken as one that does not exist, so both checks fail
			// and the authorisation leaves a message.
			Assert.False(CaseFunGlobals.ActionCheckDependentActions(nDiaryID+1000,ref sMessage));
			Assert.False(CaseFunGlobals.ActionAuthorisedToComplete(nDiaryID+1000,"AB",ref sMessage));
			Assert.NotEqual("",sMessage);
		}

		[Fact]
		public void RecentMatterGivesBackThePreviousOne()
		{
			// A unique logon keeps matters from earlier runs out of this test.
			CaseFunGlobals.gsCurrentLogon="recent-"+Guid.NewGuid().ToString("N");
			string sMatter="M001";
			// Each call stores the given matter and writes back the previous one, so the first
			// call gives an empty string and the second gives M001.
			CaseFunGlobals.SetRecentMatter(ref sMatter);
			Assert.Equal("",sMatter);
			sMatter="M002";
			CaseFunGlobals.SetRecentMatter(ref sMatter);
			Assert.Equal("M001",sMatter);
		}

		[Fact]
		public void CheckWDUtilsAndMakeFilepathSafe()
		{
			CaseFunGlobals.gbDoesNotNeedUtils=false;
			CaseFunGlobals.gsExePath="/no/such/folder";
			// CheckWDUtils returns either true or a string naming the folder it checked, so the
			// result is typed as object; gbDoesNotNeedUtils set to true skips the folder check.
			Assert.Contains("/no/such/folder",Assert.IsType<string>(CaseFunGlobals.CheckWDUtils()));
			CaseFunGlobals.gbDoesNotNeedUtils=true;
			Assert.Equal(true,CaseFunGlobals.CheckWDUtils());
			CaseFunGlobals.gbDoesNotNeedUtils=false;
			CaseFunGlobals.gsExePath=Path.GetTempPath();
			Assert.Equal(true,CaseFunGlobals.CheckWDUtils());
			// Each of * ? " < > | becomes an underscore, while the other characters, the dot
			// included, stay as they are.
			Assert.Equal("a_b_c_d_e_f_g.txt",CaseFunGlobals.MakeFilepathSafe("a*b?c\"d<e>f|g.txt"));
		}
	}
}
