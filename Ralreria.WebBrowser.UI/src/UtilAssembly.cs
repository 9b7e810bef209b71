/*
 * Reads metadata attributes from the assembly that contains this code, which can differ from the
 * program's entry assembly, and returns each value as a string. Each property does its own
 * reflection lookup on every read, and nothing is cached or shared between them. Each property
 * other than the version uses the first matching attribute and returns an empty string when the
 * attribute is absent. The title falls back to a name taken from the assembly's location.
 */
using System;
using System.Reflection;
using System.IO;

namespace Ralreria.WebBrowser.UI
{
    /// <summary>
    /// This is a utility type that uses reflection to get information from
    /// the assembly associated with the current application domain.
    /// </summary>
    public class UtilAssembly
    {
        /// <summary>
        /// The title counts only when an AssemblyTitleAttribute exists and its Title is not empty.
        /// Otherwise the file name of the assembly's CodeBase is returned without its extension.
        /// For example, a CodeBase ending in "Viewer.exe" gives "Viewer".
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Only the first description attribute is read. An empty string means the attribute is
        /// missing, or that it is present with an empty text.
        /// </summary>
        public string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        /// <summary>
        /// The property has the same name as the attribute type, so the code inside it names the
        /// type as System.Reflection.AssemblyTrademarkAttribute to avoid referring to the property
        /// itself.
        /// </summary>
        public string AssemblyTrademarkAttribute
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTrademarkAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((System.Reflection.AssemblyTrademarkAttribute)attributes[0]).Trademark;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }
        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
    }
}
