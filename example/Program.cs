/*
 * Runs one session against the library from start to finish. It sets the process-wide globals and
 * the current handler, connects to the case database, adds two diary steps and files a temporary
 * file against the second one. It then delegates the first step, checks who may complete it,
 * disconnects and removes the folder. Order matters: the connection and logon come before the
 * steps, and each later call uses the IDs that earlier calls returned.
 */
namespace WL.Example
{
	using System;
	using System.IO;

	/// <summary>
	/// Uses the library as a .NET program does: sets globals and the current handler, then works
	/// through a session with the case database, printing each result.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			CaseFunGlobals.gsProgramName="CaseFun";
			CaseFunGlobals.gsNTUser=Environment.UserName;
			CaseFunGlobals.gnCommandTimeout=30;

			// CurrentHandler keeps this same object, as Assert.Same in the bridge tests shows, so
			// later changes to clHandler are seen through the global.
			cCurrentHandler clHandler=new cCurrentHandler();
			clHandler.HandlerCode="AB";
			clHandler.HandlerName="Ann Brown";
			clHandler.HandlerTeamCode="LIT";
			clHandler.HandlerTeamName="Litigation";
			CaseFunGlobals.CurrentHandler=clHandler;

			Console.WriteLine("Program: "+CaseFunGlobals.gsProgramName+", user: "+CaseFunGlobals.gsNTUser+", command timeout: "+CaseFunGlobals.gnCommandTimeout);
			cCurrentHandler clCurrent=CaseFunGlobals.CurrentHandler;
			Console.WriteLine("Current handler: "+clCurrent.HandlerCode+" "+clCurrent.HandlerName+" ("+clCurrent.HandlerTeamName+")");

			CaseFunGlobals.EvlavelSetDatabase("localhost","CaseFun");
			Console.WriteLine("Connected: "+CaseFunGlobals.EvlavelConnect());
			CaseFunGlobals.SetCurrentLogon("abrown");
			Console.WriteLine("Logon: "+CaseFunGlobals.CurrentEvlavelLogon());

			int nCall=CaseFunGlobals.AddDiaryStep("CALL","C0001","2026-12-15","Open","AB","LIT","");
			int nLetter=CaseFunGlobals.AddDiaryStep("LETTER","C0001","2026-12-16","Open","AB","LIT","");
			Console.WriteLine("Diary steps: "+nCall+" and "+nLetter);

			string sFolder=Directory.CreateTempSubdirectory("casefun").FullName;
			File.WriteAllText(Path.Combine(sFolder,"letter.txt"),"Dear client,");
			int nTrackRef=0;
			// Both IDs go by ref: nLetter names the step to file against, and nTrackRef starts at
			// 0 and is read back as the document's track reference, which GetFileLocation then
			// looks up.
			int nFiled=CaseFunGlobals.AssignDocumentToDiaryStep(ref nLetter,ref nTrackRef,true,false,false,sFolder,"letter.txt","LET","Letter to client","","","","","","","","");
			Console.WriteLine("Document filed: "+nFiled+", diary step "+nLetter+", track ref "+nTrackRef);
			Console.WriteLine("Its location: "+CaseFunGlobals.GetFileLocation("letter.txt",nTrackRef,"","C0001",""));

			Console.WriteLine("Delegated step "+nCall+" to CD: "+CaseFunGlobals.ActionDelegate(nCall,1,"AB","CD",0));
			string sMessage="";
			// EF is refused because CD now holds the step, and the refusal fills sMessage; the
			// second call's message is left unprinted.
			Console.WriteLine("EF may complete it: "+CaseFunGlobals.ActionAuthorisedToComplete(nCall,"EF",ref sMessage)+" ("+sMessage+")");
			Console.WriteLine("CD may complete it: "+CaseFunGlobals.ActionAuthorisedToComplete(nCall,"CD",ref sMessage));

			Console.WriteLine("Application information:");
			new cCaseFunNET().ShowAppInfo();
			CaseFunGlobals.EvlavelDisconnect();
			// Expected to print False, since EvlavelDisconnect clears this flag.
			Console.WriteLine("Connected after disconnect: "+CaseFunGlobals.gbConnectionIsOpen);
			Directory.Delete(sFolder,true);
		}
	}
}
