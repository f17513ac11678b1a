/*
 * Checks from .NET that the library's globals keep what is written to them, that each
 * cCurrentHandler has its own members starting empty, and that ShowAppInfo prints the globals to
 * standard output. Parallel runs are turned off for the whole assembly because the globals and the
 * console are shared by every test in the process.
 */
using System;
using System.IO;
using Xunit;

// The runtime's calls and the library's state are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization=true)]

namespace WL.Tests
{
	/// <summary>
	/// The globals of CaseFunGlobals and the two wrapped classes, as a .NET caller uses them.
	/// </summary>
	public class BridgeTests
	{
		[Fact]
		public void GlobalsAreWrittenAndReadBack()
		{
			CaseFunGlobals.gsUNCPath=@"\\server\share";
			CaseFunGlobals.gsNTUser="jdoe";
			CaseFunGlobals.gbExitNodialog=true;
			CaseFunGlobals.gnCommandTimeout=45;
			Assert.Equal(@"\\server\share",CaseFunGlobals.gsUNCPath);
			Assert.Equal("jdoe",CaseFunGlobals.gsNTUser);
			Assert.True(CaseFunGlobals.gbExitNodialog);
			Assert.Equal(45,CaseFunGlobals.gnCommandTimeout);

			// Null until something assigns it; this holds only while no earlier test in the run
			// has set a handler, since the state lasts for the whole process.
			Assert.Null(CaseFunGlobals.CurrentHandler);
			cCurrentHandler clHandler=new cCurrentHandler();
			clHandler.HandlerCode="JD";
			CaseFunGlobals.CurrentHandler=clHandler;
			Assert.Same(clHandler,CaseFunGlobals.CurrentHandler);
			Assert.Equal("JD",CaseFunGlobals.CurrentHandler.HandlerCode);
		}

		[Fact]
		public void EachHandlerHasItsOwnMembers()
		{
			cCurrentHandler clFirst=new cCurrentHandler();
			cCurrentHandler clSecond=new cCurrentHandler();
			clFirst.HandlerCode="AB";
			clFirst.HandlerName="Ann Brown";
			clFirst.HandlerExchangeAlias="abrown";
			clFirst.HandlerTeamCode="LIT";
			clFirst.HandlerTeamName="Litigation";
			Assert.Equal(new[]{"AB","Ann Brown","abrown","LIT","Litigation"},
				new[]{clFirst.HandlerCode,clFirst.HandlerName,clFirst.HandlerExchangeAlias,clFirst.HandlerTeamCode,clFirst.HandlerTeamName});
			// A fresh handler reads as empty strings, not null, for every member.
			Assert.Equal(new[]{"","","","",""},
				new[]{clSecond.HandlerCode,clSecond.HandlerName,clSecond.HandlerExchangeAlias,clSecond.HandlerTeamCode,clSecond.HandlerTeamName});
		}

		[Fact]
		public void ShowAppInfoPrintsTheGlobals()
		{
			CaseFunGlobals.gsProgramName="casefun";
			CaseFunGlobals.gbDoesNotNeedUtils=true;
			// The console writer is swapped for a StringWriter to capture what ShowAppInfo prints,
			// and restored in finally so that a throw does not leave later tests writing into the
			// capture.
			TextWriter clConsole=Console.Out;
			StringWriter clOutput=new StringWriter();
			Console.SetOut(clOutput);
			try
			{
				new cCaseFunNET().ShowAppInfo();
			}
			finally
			{
				Console.SetOut(clConsole);
			}
			// Each line has the form name, colon, space, value, and a bool prints as True through
			// its ToString.
			Assert.Contains("gsProgramName: casefun"+Environment.NewLine,clOutput.ToString());
			Assert.Contains("gbDoesNotNeedUtils: True"+Environment.NewLine,clOutput.ToString());
		}
	}
}
