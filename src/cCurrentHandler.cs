/*
 * Exposes five string members of an instance held behind CClasseWDL as properties, each addressed
 * by its member name. The public constructor calls AlloueInstance on this object's own
 * m_clClasseWDL first. Every accessor afterwards goes through that same m_clClasseWDL, so all
 * reads and writes on one cCurrentHandler reach the same instance. Each access opens with
 * PrepareAppel.
 */
namespace WL
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// cCurrentHandler
	/// </summary>
	[ComVisible(false)]
	public class cCurrentHandler : WDClasse
	{
		/// <summary>Internal use only : Avoid using this property</summary>
		protected internal static int m_nIdentifier;
		static cCurrentHandler()
		{
			// m_nIdentifier stays -1 until nInitWDL returns; the public constructor passes it to
			// AlloueInstance.
			m_nIdentifier=-1;
			m_nIdentifier=CClasseWDL.nInitWDL("","W17CaseFunNET.WDL",0,9);
		}
		protected internal CClasseWDL m_clClasseWDL=new CClasseWDL(); 
		/// <summary>
		/// clWDL is ignored and, unlike the public constructor, AlloueInstance is not called here.
		/// </summary>
		protected internal cCurrentHandler(CClasseWDL clWDL) 
		{}

		/// <summary>
		/// Each property reaches its member through a string literal, so renaming a C# property
		/// leaves the lookup unchanged as long as the literal stays the same.
		/// </summary>
		public string HandlerCode 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				// The getter names the member, then takes the result through pGetReturnedValue and
				// Convert.ChangeType to string.
				m_clClasseWDL.GetMembreInstance("HandlerCode"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				// The value is queued with AddParam before SetMembreInstance names the member it
				// is written to.
				CClasseWDL.AddParam(value); 
				m_clClasseWDL.SetMembreInstance("HandlerCode"); 
			}			
		}

		public string HandlerName 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				m_clClasseWDL.GetMembreInstance("HandlerName"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				m_clClasseWDL.SetMembreInstance("HandlerName"); 
			}			
		}

		public string HandlerExchangeAlias 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				m_clClasseWDL.GetMembreInstance("HandlerExchangeAlias"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				m_clClasseWDL.SetMembreInstance("HandlerExchangeAlias"); 
			}			
		}

		public string HandlerTeamCode 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				m_clClasseWDL.GetMembreInstance("HandlerTeamCode"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				m_clClasseWDL.SetMembreInstance("HandlerTeamCode"); 
			}			
		}

		public string HandlerTeamName 
		{
			get{ 
				CClasseWDL.PrepareAppel();
				m_clClasseWDL.GetMembreInstance("HandlerTeamName"); 
				object returnedValue;
				returnedValue=CClasseWDL.pGetReturnedValue(typeof(string)); 
				return (string)Convert.ChangeType(returnedValue,typeof(string));
			}
			set{ 
				CClasseWDL.PrepareAppel();
				CClasseWDL.AddParam(value); 
				m_clClasseWDL.SetMembreInstance("HandlerTeamName"); 
			}			
		}

		public cCurrentHandler()
		{
			CClasseWDL.PrepareAppel();
			m_clClasseWDL.AlloueInstance(m_nIdentifier,"cCurrentHandler");
		}
	}
}
