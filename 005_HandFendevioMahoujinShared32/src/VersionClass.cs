/*
 * Returns the executing assembly's version as dotted text, or an empty string when reading it
 * throws.
 */
using System;

namespace Hand.Fendevio.MahoujinShared32
{
    public class VersionClass
    {
        public static string GetVersion()
        {
            try
            {
                System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                Version myVersionNumber = myAssembly.GetName().Version;
                return myVersionNumber.ToString();
               
           }
            catch (Exception) { }
            // Reached only when an exception was swallowed above.
            return "";
        }
     }
}
