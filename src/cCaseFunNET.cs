/*
 * Wraps an instance reached through CClasseWDL: the public constructor calls AlloueInstance on
 * this object's own m_clClasseWDL, and ShowAppInfo then calls by name through that same object
 * after PrepareAppel.
 */
namespace WL
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// cCaseFunNET
	/// </summary>
	[ComVisible(false)]
	public class cCaseFunNET : WDClasse
	{
		/// <summary>Internal use only : Avoid using this property</summary>
		protected internal static int m_nIdentifier;
		static cCaseFunNET()
		{
			m_nIdentifier=-1;
			m_nIdentifier=CClasseWDL.nInitWDL("","W17CaseFunNET.WDL",0,9);
		}
		protected internal CClasseWDL m_clClasseWDL=new CClasseWDL(); 
		/// <summary>
		/// Here clWDL is unused and AlloueInstance is skipped on the fresh m_clClasseWDL.
		/// </summary>
		protected internal cCaseFunNET(CClasseWDL clWDL) 
		{}

		public cCaseFunNET()
		{
			CClasseWDL.PrepareAppel();
			m_clClasseWDL.AlloueInstance(m_nIdentifier,"cCaseFunNET");
		}
		public void ShowAppInfo()
		{
			CClasseWDL.PrepareAppel();
			m_clClasseWDL.AppelMethodeInstance("ShowAppInfo",0);
		}
	}
}
