using System;
using System.Drawing;


namespace TinyCtrl_Updater.Properties
{
    /// <summary>
    /// The two brand logos, embedded in the assembly; both .ico files are blank placeholders.
    /// </summary>
    internal static class Resource
    {
        internal static Icon LogoBELBEFEN
        {
            get { return Load("LogoBELBEFEN.ico"); }
        }


        internal static Icon LogoTalsania
        {
            get { return Load("LogoTalsania.ico"); }
        }


        private static Icon Load(String name)
        {
            return new Icon(typeof(Resource).Assembly.GetManifestResourceStream(name));
        }
    }
}
