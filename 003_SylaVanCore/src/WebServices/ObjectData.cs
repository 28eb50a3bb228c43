using System;
using System.Runtime.Serialization;
using SylaVan.Core.Applications;

namespace SylaVan.Core.WebServices
{
	/// <summary>
	/// Clase para la serialización de Schemas y Views del WorkArea en cliente, sin postbacks
	/// </summary>
	[DataContract]
	public class ObjectData
	{
		#region				[- Data Members -]
		/// <summary>
		/// Tipo de objeto a identificar dentro del ObjectData
		/// </summary>
		[DataMember]
		public ObjectType Type = ObjectType.View;
		/// <summary>
		/// Informacion XML de una Vista de Editor de Node
		/// </summary>
		[DataMember]
		public string EditorData = string.Empty;
		/// <summary>
		/// Informacion XML de una Vista de Modo Visualizacion de Node
		/// </summary>
		[DataMember]
		public string ViewerData = string.Empty;
		#endregion
	}
}
