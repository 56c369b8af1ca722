/*
 * Wraps the inherited add, update and delete of an application–incident link in a save point
 * transaction, committing when the internal operation succeeds and rolling back when it fails or
 * throws. Each operation returns one Result that gathers the begin, rollback and exception
 * outcomes. LinkExists loads a link collection filtered by an incident key and an application key
 * and reports whether any row was found.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
#region User-defined namespace imports

#endregion User-defined namespace imports
namespace Welririx.CDR {
	[Serializable]
	public class ApplicationIncidentLink
		: ApplicationIncidentLinkBase,
		  IApplicationIncidentLink
	{
		#region Private Constants

		/// <summary>
		/// Each operation has its own save point name, passed to begin, commit and rollback so all
		/// three refer to the same save point.
		/// </summary>
		private const string AddSavePoint = "A_1014_9502";
		private const string UpdateSavePoint = "U_1014_9502";
		private const string DeleteSavePoint = "D_1014_9502";

		#endregion Private Constants
		#region Constructors

		public ApplicationIncidentLink() : base() { }

		public ApplicationIncidentLink(SerializationInfo info, StreamingContext context) 
			: base(info, context) {}

		#endregion Constructors
		#region Methods

		public override Result Add() {
			Result res = Result.Success;
			// If the transaction cannot begin, the internal operation is never run and the begin
			// result is returned.
			res = BeginTransaction(AddSavePoint);
			if (res.IsSuccess) {
				try {
					res = base.AddInternal();
					if (res.IsSuccess) 
						res = CommitTransaction(AddSavePoint);
					else
						res = res.Add(RollBackTransaction(AddSavePoint));
				}
				catch (Exception ex) {
					// Add appends to res, so the rollback outcome and the exception error are both
					// kept in the returned result.
					res = res.Add(RollBackTransaction(AddSavePoint));
					res = res.Add(new Result(Messages.IDS_EXCEPTION_ADD, ResultSeverity.Error, ex));
				}
			}
			return res;
		}


		public override Result Update() {
			Result res = Result.Success;
			res = BeginTransaction(UpdateSavePoint);
			if (res.IsSuccess) {
				try {
					res = base.UpdateInternal();
					if (res.IsSuccess) 
						res = CommitTransaction(UpdateSavePoint);
					else
						res = res.Add(RollBackTransaction(UpdateSavePoint));
				}
				catch (Exception ex) {
					res = res.Add(RollBackTransaction(UpdateSavePoint));
					res = res.Add(new Result(Messages.IDS_EXCEPTION_UPDATE, ResultSeverity.Error, ex));
				}
			}
			return res;
		}

		public override Result Delete() {
			Result res = Result.Success;
			res = BeginTransaction(DeleteSavePoint);
			if (res.IsSuccess) {
				try {
					res = base.DeleteInternal();
					if (res.IsSuccess) 
						res = CommitTransaction(DeleteSavePoint);
					else
						res = res.Add(RollBackTransaction(DeleteSavePoint));
				}
				catch (Exception ex) {
					res = res.Add(RollBackTransaction(DeleteSavePoint));
					res = res.Add(new Result(Messages.IDS_EXCEPTION_DELETE, ResultSeverity.Error, ex));
				}
			}
			return res;
		}
		//check if the link exists between Incident and the application
		public bool LinkExists(int nIncidentKey, int nApplicationKey)
		{
			Result res = Result.Success;
			bool bReturnValue = false;
			try
			{
				// The collection is created by name with this object's user info, and setting
				// Incident and Application before Load limits it to that pair.
				IApplicationIncidentLinkCollection oAppIncdntLnks = (IApplicationIncidentLinkCollection)ServerApplication
														.NewComponent("Welririx.CDR.ApplicationIncidentLinkCollection", null, this.UserInfo);
				if (oAppIncdntLnks != null)
				{
					oAppIncdntLnks.Incident = nIncidentKey;
					oAppIncdntLnks.Application = nApplicationKey;
					res = oAppIncdntLnks.Load();
					// No data found yields false, and an exception also yields false because res
					// is never returned.
					if (res.IsSuccess && !res.IsNoDataFound)
					{
						bReturnValue = true;
					}
				}
			}
			catch (Exception ex)
			{
				res = new Result(0, ResultSeverity.Error, ex.Message, ex);
			}
			return bReturnValue;
		}
		#endregion Methods
	}
}
