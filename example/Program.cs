using System;
using System.IO;
using System.Windows.Forms;
using Project;

namespace LocalDataLog
{
    static class Program
    {
        /// <summary>
        /// Opens the project file named by the first argument in the editor, as the designer does.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            ProcedureMainForm form = new ProcedureMainForm();
            form.Project = new XMLProject(args[0]);
            form.Config = new XMLDefaultConfig(Path.Combine(Application.StartupPath, "DefaultConfig.xml"));
            Application.Run(form);
        }
    }
}
