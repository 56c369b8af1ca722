/*
 * Adds four string properties to the plan copy log entry that always read as an empty string and
 * silently discard any assigned value.
 */
using System.Data.SqlTypes;
using System.Runtime.Serialization;

using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// This is the default implementation of the IPlanCopyLog interface.
	/// </summary>
	public partial class PlanCopyLog : PlanCopyLogBase
	{
		#region //used for backwards compatibility of clients
		public string DateTimeInserted
		{
			get 
			{ 
				return ""; 
			}
			// A write is accepted without error, yet the next read still returns an empty string.
			set 
			{ 
			}
		}

		public string UserIDInserted
		{
			get 
			{ 
				return ""; 
			}
			set 
			{ 
			}
		}

		public string DateTimeModified
		{
			get 
			{ 
				return ""; 
			}
			set 
			{ 
			}
		}

		public string UserIDModified
		{
			get 
			{ 
				return ""; 
			}
			set 
			{ 
			}
		}
		#endregion
	}
}
