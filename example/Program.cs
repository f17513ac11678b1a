namespace WL.Example
{
	using System;

	/// <summary>
	/// Uses the library as a .NET program does: sets globals and the current handler, reads them
	/// back and shows the application's information.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			CaseFunGlobals.gsProgramName="CaseFun";
			CaseFunGlobals.gsNTUser=Environment.UserName;
			CaseFunGlobals.gnCommandTimeout=30;

			cCurrentHandler clHandler=new cCurrentHandler();
			clHandler.HandlerCode="AB";
			clHandler.HandlerName="Ann Brown";
			clHandler.HandlerTeamCode="LIT";
			clHandler.HandlerTeamName="Litigation";
			CaseFunGlobals.CurrentHandler=clHandler;

			Console.WriteLine("Program: "+CaseFunGlobals.gsProgramName+", user: "+CaseFunGlobals.gsNTUser+", command timeout: "+CaseFunGlobals.gnCommandTimeout);
			cCurrentHandler clCurrent=CaseFunGlobals.CurrentHandler;
			Console.WriteLine("Current handler: "+clCurrent.HandlerCode+" "+clCurrent.HandlerName+" ("+clCurrent.HandlerTeamName+")");

			Console.WriteLine("Application information:");
			new cCaseFunNET().ShowAppInfo();
		}
	}
}
