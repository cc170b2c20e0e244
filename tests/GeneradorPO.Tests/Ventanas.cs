using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GeneradorPO.Tests
{
    /// <summary>
    /// Drives the program's windows from a test: answers their modal dialogs and reaches their
    /// private controls and handlers by name.
    /// </summary>
    static class Ventanas
    {
        /// <summary>
        /// Answers the modal windows a job opens, from a timer that ticks inside their modal loops:
        /// a message box gets OK (Yes when it asks yes or no) and its text is kept; any other modal
        /// window is handed once to the test's answer. A window still on top seconds after its
        /// answer would block the test, so it is cancelled and the test fails.
        /// </summary>
        internal sealed class Dialogos : IDisposable
        {
            readonly Timer timer = new Timer { Interval = 50 };
            readonly Dictionary<Form, DateTime> vistos = new Dictionary<Form, DateTime>();
            public readonly List<string> Mensajes = new List<string>();
            /// <summary>A message box with this text gets Cancel instead.</summary>
            public string Cancelar;
            Exception error;

            public Dialogos(Action<Form> responder)
            {
                timer.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                    if (f == null || vistos.ContainsKey(f) && DateTime.Now - vistos[f] < TimeSpan.FromSeconds(3)) return;
                    if (vistos.ContainsKey(f)) error = error ?? new Exception(f.GetType().Name + " quedó abierta");
                    bool respondida = vistos.ContainsKey(f);
                    vistos[f] = DateTime.Now;
                    if (respondida) f.DialogResult = DialogResult.Cancel;
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        Mensajes.Add((string)Campo(f, "msgbox_text"));
                        MessageBoxButtons b = (MessageBoxButtons)Campo(f, "msgbox_buttons");
                        f.DialogResult = Mensajes.Last() == Cancelar ? DialogResult.Cancel
                            : b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                    }
                    else
                        // Posted, so this tick returns and the timer keeps ticking inside any
                        // window the answer opens.
                        f.BeginInvoke(new Action(() =>
                        {
                            try { responder(f); }
                            catch (Exception ex) { error = error ?? ex; f.DialogResult = DialogResult.Cancel; }
                        }));
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
                if (error != null) throw new Exception("Falló la respuesta a un diálogo", error);
            }
        }

        internal static object Campo(object x, string nombre)
        {
            for (Type t = x.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(x);
            }
            throw new MissingFieldException(x.GetType().Name, nombre);
        }

        internal static object Llamar(object x, string metodo, params object[] args)
        {
            return x.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(x, args);
        }

        internal static void Menu(Form f, string item) { ((ToolStripMenuItem)Campo(f, item)).PerformClick(); }
        internal static void Boton(Form f, string nombre) { ((Button)Campo(f, nombre)).PerformClick(); }

        internal static void Esperar(int ms = 300)
        {
            for (int i = 0; i < ms / 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
        }

        /// <summary>
        /// Queues a key press for the control as a typed key comes, so the running message loop takes
        /// it (through PreProcessMessage, as a user's key). SendKeys needs an active window, which
        /// Xvfb without a window manager never has.
        /// </summary>
        internal static void Tecla(Control c, Keys tecla) { Publicar(c, 0x100, (IntPtr)tecla); }

        /// <summary>
        /// Queues the activation a window manager gives a window again once a dialog over it closes;
        /// sent, it comes as Mono's X11 driver also gives it when the focus comes back while no control
        /// holds it (the dialog's button is gone): straight to the window, past the message filters.
        /// </summary>
        internal static void Activar(Form f, bool enviada = false) { Publicar(f, 0x6, (IntPtr)1, enviada); }

        static void Publicar(Control c, int mensaje, IntPtr parametro, bool enviado = false)
        {
            Assembly swf = typeof(Control).Assembly;
            Type msg = swf.GetType("System.Windows.Forms.Msg");
            swf.GetType("System.Windows.Forms.XplatUI").GetMethod(enviado ? "SendMessage" : "PostMessage", BindingFlags.Static | BindingFlags.NonPublic,
                null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { c.Handle, Enum.ToObject(msg, mensaje), parametro, IntPtr.Zero });
        }

        /// <summary>Enters a grid's cell, named by its column's data, and types the text in it as a user does.</summary>
        internal static void Teclear(DataGridView g, int fila, string columna, string texto)
        {
            g.CurrentCell = g[g.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == columna).Index, fila];
            Esperar(100);
            g.BeginEdit(true);
            g.EditingControl.Text = texto;
        }

        /// <summary>Fills text boxes given as name, value, name, value...</summary>
        internal static void Textos(Form f, params string[] pares)
        {
            for (int i = 0; i < pares.Length; i += 2) ((TextBox)Campo(f, pares[i])).Text = pares[i + 1];
        }


        /// <summary>A weekday at least a week ahead, which every date rule of the three files accepts.</summary>
        internal static DateTime Habil()
        {
            DateTime d = DateTime.Today.AddDays(7);
            while (d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday) d = d.AddDays(1);
            return d;
        }

        /// <summary>An answer that enters the path in a file dialog and clicks Open / Save, cancelling anything else.</summary>
        internal static Action<Form> Archivo(string ruta)
        {
            return f =>
            {
                if (f.GetType().Name != "DialogForm") { f.DialogResult = DialogResult.Cancel; return; }
                ((ComboBox)Campo(Campo(f, "owner"), "fileNameComboBox")).Text = ruta;
                ((Button)Campo(Campo(f, "owner"), "openSaveButton")).PerformClick();
            };
        }
    }
}
