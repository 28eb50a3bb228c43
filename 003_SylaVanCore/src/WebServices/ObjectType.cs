using System;
using System.Runtime.Serialization;

namespace SylaVan.Core.WebServices
{
	/// <summary>
	/// Kind of object an ObjectData carries: a view or a schema of a work area.
	/// </summary>
	[DataContract]
	public enum ObjectType
	{
		[EnumMember]
		View = 0,
		[EnumMember]
		Schema = 1,
	}
}
