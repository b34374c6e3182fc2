/*
 * Builds hierarchical operation names by joining a path and a short name with "/", and can look
 * names up from the public static fields of a type found by name. GetOperationNameByClassField
 * turns a class name into such a path, while BuildNamesFromClassFields and BuildFromClassField
 * read ready-made names stored in fields through reflection. IsAbsolute tells whether a name
 * already starts at the root separator.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;

namespace IxvaTec.WellKnownBusinessObjects.Security
{
    public static class OperationNameBuilder
    {
        const string OperationsSeparator = "/";

        public static string GetOperationName(string fullPath, string propertyName)
        {
            return fullPath + OperationsSeparator + propertyName;
        }

        public static string GetOperationNameByClassField(string className, string opShortName)
        {
            // Both namespace dots and nested-type pluses become separators, e.g. "A.B+C" with
            // "Read" gives "A/B/C/Read".
            return GetOperationName(className.Replace(".", OperationsSeparator).Replace("+", OperationsSeparator), opShortName);
        }

        public static List<string> BuildNamesFromClassFields(string rootClassName, params string[] operationsShortNames)
        {
            // Passing false makes an unresolved name yield null instead of throwing.
            var t = Type.GetType(rootClassName, false);
            if (t == null)
            {
                Debug.Print("OperationsMap root class with name '" + rootClassName +"' was not found.");
                return null;
            }

            var names = new List<string>();

            // Only fields declared on this type itself are searched, not those of base types.
            var operations = t.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Static);
            bool someErrors = false;
            foreach(var shortName in operationsShortNames)
            {
                var operation = operations.FirstOrDefault(f => f.Name == shortName);
                if (operation == null)
                {
                    someErrors = true;
                    Debug.Print("Class '" + rootClassName + "' doesn't contain field '" + shortName + "'");
                    continue;
                }
                names.Add((string)operation.GetValue(null));
            }

            // A single missing field makes the whole result null; otherwise names follow the order
            // of operationsShortNames.
            return someErrors ? null : names;
        }

        public static bool BuildFromClassField(string rootClassName, string operationShortName, ref string operation)
        {
            // On failure the caller's operation argument is left unchanged.
            var ops = BuildNamesFromClassFields(rootClassName, new []{operationShortName });
            if (ops == null)
                return false;

            operation = ops[0];
            return true;
        }

        public static bool IsAbsolute(string name)
        {
            // Leading whitespace is ignored, so " /a/b" counts as absolute.
            return name.TrimStart().StartsWith(OperationsSeparator);
        }
    }
}
