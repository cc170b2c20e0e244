using System;
using System.IO;
using System.Reflection;
using GeneradorPO.Recaudaciones;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeneradorPO.Tests
{
    /// <summary>
    /// A fresh install folder for one test: the shipped cfg\ files and the three folders the
    /// program writes into. The program keeps its install folder in frmPrincipal, taken from the
    /// working directory when the class is first used, so the test points it here.
    /// </summary>
    static class Instalacion
    {
        public static string Nueva()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gpo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "cfg"));
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cfg")))
                File.Copy(f, Path.Combine(dir, "cfg", Path.GetFileName(f)));
            foreach (string d in new[] { "Archivos Guardados", "Archivos Generados", "Archivos Exportados" })
                Directory.CreateDirectory(Path.Combine(dir, d));
            typeof(frmPrincipal).GetField("directorioInstalacion", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, dir);
            Directory.SetCurrentDirectory(dir);
            return dir;
        }
    }
}
