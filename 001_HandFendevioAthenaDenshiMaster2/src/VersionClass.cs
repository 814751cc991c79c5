/*
 * Returns the dotted version number of the assembly holding this code as text.
 */
using System;

using System.Reflection;


namespace Hand.Fendevio.Athena.DenshiMaster2
{
    public class VersionClass
    {

        // バージョンを取得する
        public static string GetVersion()
        {
            try
            {
                Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
                Version v = asm.GetName().Version;
                return (v.ToString());
            }
            catch (Exception)
            {

            }

            // If reading the version fails, including when none is set, the caught exception ends
            // here and callers get an empty string.
            return ("");

        }
    }


}
