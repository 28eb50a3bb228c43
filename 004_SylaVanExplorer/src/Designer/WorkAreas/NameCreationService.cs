/*
 * Names components added to the designer and checks names the user types. A new name is the type
 * name with its first letter lower-cased plus the smallest free number; a valid name starts with a
 * letter and contains only letters and digits.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace SylaVan.Explorer.Designer.WorkAreas
{
	/// <summary>
	/// Service to create name for component on designer
	/// </summary>
	internal class NameCreationService : INameCreationService
	{

		/// <summary>
		/// Numbering starts at 1 and counts up past every taken name, for example type Button with
		/// button1 taken gives button2.
		/// </summary>
		public string  CreateName(IContainer container, Type dataType)
		{
			string componentName = char.ToLower(dataType.Name[0]) + dataType.Name.Substring(1);
			int i = 1;

			while( container.Components[componentName + i.ToString()] != null )
			{
				i++;
			}

			return(componentName + i.ToString());

		}

		/// <summary>
		/// For example field2 passes, while 2field, my_field and an empty or null name all return
		/// false.
		/// </summary>
		public bool IsValidName(string name)
		{

			if (name == null || name.Length == 0) 
			{
				return false; 
			} 
			if (!char.IsLetter(name, 0)) 
			{ 
				return false; 
			} 
			if (name.StartsWith("_")) 
			{ 
				return false; 
			} 
			for (int i = 0; i < name.Length; i++) 
			{ 
				if (!char.IsLetterOrDigit(name, i)) 
				{ 
					return false; 
				} 
			}


			return(true);
		}

		public void ValidateName(string name) 
		{
			if (!IsValidName(name)) 
			{
				throw new ArgumentException (String.Format("ValidateName error : {0}", name) );
			}
		}

	}
}
