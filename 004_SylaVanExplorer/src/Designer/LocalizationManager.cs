/*
 * Static helpers that turn resource templates into display text, with no shared state. Each fixed
 * method reads one template from Resources.Data and passes it through string.Format with zero, one
 * or two arguments. GetString instead chooses a resource set from a prefix in the key and formats
 * only when arguments are given.
 */
using System;
using System.Data;
using System.Text;
using System.Resources;
using System.Reflection;

namespace SylaVan.Explorer.Designer
{
    static class LocalizationManager
    {
        public static string MainFormTitle()
        {
            // The template still goes through string.Format with no arguments, so braces in it are
            // read as format syntax: a literal brace must be written doubled, and a placeholder
            // such as {0} throws FormatException.
            return string.Format(Resources.Data.MainFormTitle);
        }

        public static string MainFormLabelLeftTitle()
        {
            return string.Format(Resources.Data.MainFormLabelLeftTitle);
        }

        public static string MainFormLabelRightTitle()
        {
            return string.Format(Resources.Data.MainFormLabelRightTitle);
        }

        public static string StatusBarStartupMessage()
        {
            return string.Format(Resources.Data.StatusBarStartupMessage);
        }

        public static string StatusBarSuccessfulSaveMessage()
        {
            return string.Format(Resources.Data.StatusBarSuccessfulSaveMessage);
        }

        public static string StatusBarSuccessfulValidationMessage()
        {
            return string.Format(Resources.Data.StatusBarSuccessfulValidationMessage);
        }

        public static string NewItemFormTitle(string itemName)
        {
            return string.Format(Resources.Data.NewItemFormTitle, itemName);
        }

        public static string NewItemFormRenameTitle(string itemName)
        {
            return string.Format(Resources.Data.NewItemFormRenameTitle, itemName);
        }

        public static string TextAreaEditorTitle(string controlName)
        {
            return string.Format(Resources.Data.TextAreaEditorTitle, controlName);
        }

        public static string TextAreaEditorOK()
        {
            return string.Format(Resources.Data.TextAreaEditorOK);
        }

        public static string TextAreaEditorCancel()
        {
            return string.Format(Resources.Data.TextAreaEditorCancel);
        }

        public static string TextAreaEditorNoData()
        {
            return string.Format(Resources.Data.TextAreaEditorNoData);
        }

        public static string ExceptionInvalidTreeNodeTagType(Type currentType, Type expectedType)
        {
            // Only Type.Name is inserted, without the namespace, so two types with the same short
            // name read alike; a null type throws NullReferenceException here.
            return string.Format(Resources.Data.ExceptionInvalidTreeNodeTagType,
                currentType.Name, expectedType.Name);
        }

        public static string ExceptionUnsupportedTreeNodeType(Type currentType, string actionName)
        {
            return string.Format(Resources.Data.ExceptionUnsupportedTreeNodeType,
                currentType.Name, actionName);
        }

        public static string ExceptionDuplicateName(string itemName, string chosenName)
        {
            return string.Format(Resources.Data.ExceptionDuplicateName,
                itemName, chosenName);
        }

        public static string ExceptionCannotMoveSortedItem(string itemName)
        {
            return string.Format(Resources.Data.ExceptionCannotMoveSortedItem,
                itemName);
        }

        /// <summary>
        /// Splits the key at its first dot into a resource-set prefix and a resource name. For
        /// example, "view.Title" looks up "Title" in the View resources, and "module.a.b" looks up
        /// "a.b" in the Module resources.
        /// </summary>
        public static string GetString(string key, params object[] args)
        {
            string mainKey = null;
            string subKey = String.Empty;

            int keyPos = key.IndexOf(".");
            if (keyPos > -1)
            {
                // A key without a dot leaves the prefix empty, which matches no case below and
                // ends in the not-found text.
                subKey = key.Substring(0, keyPos);
                key = key.Substring(keyPos + 1, key.Length - keyPos - 1);
            }

            // Lowering the prefix makes it case-insensitive; the resource name after the dot is
            // passed unchanged.
            switch (subKey.ToLower())
            {
                case "package":
                    mainKey = Resources.Package.Package.ResourceManager.GetString(key);
                    break;
                case "packageversion":
                    mainKey = Resources.PackageVersion.PackageVersion.ResourceManager.GetString(key);
                    break;
                case "module":
                    mainKey = Resources.Module.Module.ResourceManager.GetString(key);
                    break;
                case "workarea":
                    mainKey = Resources.WorkArea.WorkArea.ResourceManager.GetString(key);
                    break;
                case "view":
                    mainKey = Resources.View.View.ResourceManager.GetString(key);
                    break;
            }

            if (mainKey == null)
            {
                // The not-found text names only the part after the prefix, and an unknown prefix
                // gives the same text as a missing name.
                return "String Key '" + key + "' not found.";
            }
            else if (args == null || args.Length == 0)
            {
                // Without arguments the resource text is returned raw, so braces in it stay
                // literal, unlike the fixed methods above.
                return mainKey;
            }
            else
            {
                return String.Format(mainKey, args);
            }
        }
    }
}
