/*
 * Persists a record pairing a MAC address with version values: an application version string, a
 * database update number and a native image version string. The class holds these values and adds
 * no behaviour of its own.
 */
using System;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;

namespace Cytato.Data.Modules.SYS.Data {
	[DeferredDeletion(false)]
	[Persistent("SYS_UpdateVersion")]
	[ClsGuid("f6cd962e-1bf3-4391-ba1d-cb9ed09728f1")]
	public class UpdateVersion : CustomXPObject<UpdateVersion> {

		#region Persistents

		private string _version;
		/// <summary>
		/// Version, MacAddress and NgenVersion pass their names as string literals, so renaming one
		/// of these properties means changing its string too.
		/// </summary>
		public string Version { get { return _version; } set { SetPropertyValue("Version", ref _version, value); } }

		private string _macAddress;
		public string MacAddress { get { return _macAddress; } set { SetPropertyValue("MacAddress", ref _macAddress, value); } }

		private int _dbupdateVersion;
		/// <summary>
		/// Stored as an integer, unlike the other version values, which are free strings.
		/// </summary>
		public int DbupdateVersion { get { return _dbupdateVersion; } set { SetPropertyValue(nameof(DbupdateVersion), ref _dbupdateVersion, value); } }

		private string _ngenVersion;
		public string NgenVersion { get { return _ngenVersion; } set { SetPropertyValue("NgenVersion", ref _ngenVersion, value); } }

		#endregion

		#region Constructors

		public UpdateVersion(Session session) : base(session) { }

		#endregion
	}
}
