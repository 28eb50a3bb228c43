using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using SylaVan.Core.P2P;
using System.Runtime.Serialization;

namespace SylaVan.Explorer.Configurations
{
	#region Peer (Class)
	/// <summary>
	/// Peer object for serialization.
	/// </summary>
    [System.Serializable]
	[DataContract]
	public class Peer 
	{
		#region Peer Attributes

		#region Public Fields
		/// <summary>
		/// Puid
		/// </summary>
		[DataMember] 
		public string Puid;
		/// <summary>
		/// Name
		/// </summary>
		[DataMember] 
		public string Name;
		/// <summary>
		/// Address
		/// </summary>
		[DataMember] 
		public string Address;
		/// <summary>
		/// Email
		/// </summary>
		[DataMember] 
		public string Email;
		/// <summary>
		/// UsePNRP
		/// </summary>
		[DataMember] 
		public bool UsePNRP;
		/// <summary>
		/// Password
		/// </summary>
		[DataMember]
		public string Password;
		/// <summary>
		/// Status
		/// </summary>
		[DataMember]
		public int Status;
		/// <summary>
		/// Type
		/// </summary>
		[DataMember]
		public int Type;
		/// <summary>
		/// Contacts
		/// </summary>
		[DataMember]
		public string Contacts;
		/// <summary>
		/// Comments
		/// </summary>
		[DataMember]
		public string Comments;

		/// <summary>
		/// This field has no [DataMember], so data-contract serialization skips it. [Serializable]
		/// binary serialization still includes it because it is a public field.
		/// </summary>
		public List<Favorite> Favorites;
        #endregion Public Fields

		#endregion

		#region Constructor(s)

		#region Peer()
		/// <summary>
		/// All fields keep their defaults: null strings and list, false and zero.
		/// </summary>
		public Peer() 
		{
		
        }
        #endregion

		#endregion
	}
	#endregion Peer (Class)
}
