using System;
using System.Management;
using System.Media;
using System.Runtime;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.Security.Principal;
using System.Timers;
using System.Web;
using System.Web.Hosting;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Xml.Serialization;


using Hand.Fendevio;
using Hand.Fendevio.MahoujinCommon32;

namespace Hand.Fendevio.MahoujinShared32
{
    public class VersionClass
    {
        /// <summary>
        /// Returns the version of the assembly containing this class, not of the calling program,
        /// since GetExecutingAssembly resolves to the code currently running here.
        /// </summary>
        public static string GetVersion()
        {
            try
            {
                System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                Version myVersionNumber = myAssembly.GetName().Version;
                return myVersionNumber.ToString();
               
           }
            catch (Exception) { }
            // Any failure while reading the version yields an empty string instead of an
            // exception.
            return "";
        }
     }
}
