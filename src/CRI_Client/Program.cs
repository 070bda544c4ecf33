/*
 * Reads the command-line flags, applies an optional brand to the shared branding instance, then
 * starts the main window with the expert flag. An unknown argument, or both brand flags together,
 * shows an error box and exits before any window opens. The brand is set before Form1 is
 * constructed, so anything that reads BrandingInfo afterwards sees the chosen brand.
 */
using System;
using System.Windows.Forms;
using TinyCtrl_Updater;
using Hardware;


namespace CRI_Client
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            Boolean arg_belbefen = false;
            Boolean arg_talsania = false;
            Boolean arg_expert = false;

            // Flags must match exactly and are case-sensitive. A repeated flag does no harm:
            // "-expert -expert" just sets arg_expert twice.
            foreach (String arg in args)
            {
                switch (arg)
                {
                    case "-belbefen":
                        arg_belbefen = true;
                        break;
                    case "-talsania":
                        arg_talsania = true;
                        break;
                    case "-expert":
                        arg_expert = true;
                        break;
                    default:
                        // The first unrecognised argument ends the program, and the arguments
                        // after it are never checked.
                        MessageBox.Show("ERROR: Invalid parameter: " + arg);
                        return;
                }
            }

            // With no brand flag, neither branch runs and the instance keeps its constructor
            // default, BELBEFEN.
            if (arg_belbefen & arg_talsania)
            {
                MessageBox.Show("ERROR: Too many branding flags");
                return;
            }
            else
            {
                if (arg_belbefen)
                {
                    BrandingInfo.Instance.SetBranding(Brand.BELBEFEN);
                }
                else if (arg_talsania)
                {
                    BrandingInfo.Instance.SetBranding(Brand.TALSANIA);
                }
            }

            // SetCompatibleTextRenderingDefault must run before the first window is created, so
            // both calls come before Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new Form1(arg_expert));
        }
    }
}
