using System;
using System.Runtime.InteropServices;
using System.IO;

namespace Teigha.DatabaseServices
{
    public sealed partial class SymbolUtilityServices
    {
        /// <summary>
        /// Strips .dxf or .dwg, ignoring case. For example, "C:\Files\Plan.dwg" gives "Plan", but
        /// "Plan.txt" is returned unchanged.
        /// </summary>
        public static string GetBlockNameFromInsertPathName(string pathName)
        {
            return GetSymbolNameFromPathName(pathName, "DXF;DWG");
        }

        /// <summary>
        /// "Plan" becomes "Plan.dwg". "Plan.DXF" is returned as is because DXF is in the list.
        /// </summary>
        public static string GetInsertPathNameFromBlockName(string blockName)
        {
            return GetPathNameFromSymbolName(blockName, "DWG;DXF");
        }

        /// <summary>
        /// Returns the file name for a given symbol name, adding the first extension if none of them matches
        /// </summary>
        /// <param name="symbolName">Symbol name (e.g. block name)</param>
        /// <param name="extensions">Semicolon separated list of file extensions</param>
        public static string GetPathNameFromSymbolName(string symbolName, string extensions)
        {
            // A null or empty symbol name or extension list yields an empty string, not an
            // exception. So does a list that is only whitespace.
            if (!string.IsNullOrEmpty(symbolName) && !string.IsNullOrEmpty(extensions))
            {
                extensions = extensions.Trim();
                if (string.IsNullOrEmpty(extensions))
                {
                    return string.Empty;
                }
                string[] arrayExtensions = extensions.Split(';');
                for (int i = 0; i < arrayExtensions.Length; i++)
                {
                    arrayExtensions[i] = arrayExtensions[i].Trim();
                    string strExtension = "." + arrayExtensions[i];

                    // if symbol name ends with the right extension
                    if (!string.IsNullOrEmpty(arrayExtensions[i]) && symbolName.EndsWith(strExtension, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return symbolName;
                    }
                    // if no extension matched, append the first one
                    if (i == arrayExtensions.Length - 1)
                    {
                        strExtension = "." + arrayExtensions[0];
                        if (!string.IsNullOrEmpty(arrayExtensions[0]))
                        {
                            return symbolName + strExtension;
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the symbol name of the given path (e.g. DWGNAME from C:\Files\DWGNAME.dwg)
        /// </summary>
        /// <param name="pathName">Full path of the file</param>
        /// <param name="extensions">Semicolon separated list of file extensions</param>
        public static string GetSymbolNameFromPathName(string pathName, string extensions)
        {
            // if no filename
            string nameNoPath = Path.GetFileName(pathName);
            if (string.IsNullOrEmpty(nameNoPath))
            {
                return string.Empty;
            }
            // extensions must not be null; it is used without a check.
            extensions = extensions.Trim();
            // if return file name with any extension
            if (string.Compare(extensions, "*") == 0)
            {
                int extPos = nameNoPath.LastIndexOf(".");
                if (extPos < 0)
                {
                    return nameNoPath;
                }
                return nameNoPath.Substring(0, extPos);
            }
            // File name begins at the last "\" less the extension

            string[] arrayExtensions = extensions.Split(';');
            int i = 0;
            if (0 < arrayExtensions.Length)
            {
                // Find the correct extension for the filename if it has one
                string strExtension;
                do
                {
                    strExtension = "." + arrayExtensions[i];
                    if (nameNoPath.EndsWith(strExtension, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return nameNoPath.Substring(0, nameNoPath.Length - strExtension.Length);
                    }
                    i++;
                }
                while (i < arrayExtensions.Length);
            }
            // If no extension matches, the file name is returned with its extension.
            return nameNoPath;
        }

        public static unsafe ObjectId GetTextStyleStandardId(Database databasePointer)
        {
            ObjectId res = new ObjectId(Module1.OdDbSymUtil_textStyleStandardId(databasePointer.GetImpObj()));
            return res;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsBlockLayoutName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            // The prefix check is case-sensitive and uses StartsWith(string), which compares with
            // the current culture.
            return name.StartsWith(SymbolUtilityServices.BlockPaperSpaceName);
        }

        public static string MakeDependentName(string dwgName, string symbolName)
        {
            // For example, ("Site", "Walls") gives "Site|Walls". Neither part is checked.
            return dwgName + "|" + symbolName;
        }

        /// <summary>
        /// Null gives "". Otherwise the name is trimmed and, unless preserveCase is set, uppercased
        /// with the current culture; for example, " door " gives "DOOR".
        /// </summary>
        public static string PreValidateSymbolName(string symbolName, [MarshalAs(UnmanagedType.U1)] bool preserveCase)
        {
            if (symbolName == null)
            {
                return "";
            }
            string global = symbolName.Trim();
            if (!preserveCase)
            {
                global = global.ToUpper();
            }
            return global;
        }
    }
}
