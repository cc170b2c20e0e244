using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace GeneradorPO.Utils
{
    /// <summary>
    /// The one answer to where Mono's DataGridView differs from .NET's, attached to each bound grid
    /// of the program only when it runs on Mono:
    /// - Mono adds a row to the table as soon as the new row is entered, commits it after its first
    ///   cell and shows every committed row twice. This adds the pending row itself once the new row
    ///   is entered, shows the next new row when the pending one is first edited, and settles it
    ///   when the current row changes, as .NET does: an untouched row is dropped, also when its
    ///   list is filtered again.
    /// - A combo cell starts its edit on the list's first item and commits the text it shows; here
    ///   it starts on the cell's value and commits the chosen item's value, or nothing.
    /// - An amount cell (currency format) commits its formatted text even unchanged, which Mono
    ///   cannot parse back; its edit shows the amount as a plain number.
    /// - An empty edit commits the cell's null value, and bound columns get their data's type, as
    ///   in .NET; a cell the program empties while it is edited ends its edit.
    /// - The form, activated again, does not leave the grid (which would commit its edit again).
    /// </summary>
    class GrillaMono : IMessageFilter
    {
        private DataGridView grilla;
        private BindingSource origen;
        private DataSet datos;
        private DataGridViewRowEventHandler valoresPorDefecto;
        private DataGridViewRowEventHandler filaAgregada;
        private DataRowView filaNueva = null;
        private object[] valoresFilaNueva;
        private bool resolviendoFilaNueva = false;
        private bool sinAgregar = false;
        private bool confirmando = false;
        private bool siguiendoLista = false;

        /// <summary>
        /// Mono never raises DefaultValuesNeeded or NewRowNeeded, nor UserAddedRow once the new row
        /// adds nothing when entered, so the grid's handlers for them (either may be null) are
        /// called here.
        /// </summary>
        public GrillaMono(DataGridView grilla, DataGridViewRowEventHandler valoresPorDefecto, DataGridViewRowEventHandler filaAgregada)
        {
            this.grilla = grilla;
            origen = (BindingSource)grilla.DataSource;
            DataTable tabla = ((DataView)origen.List).Table;
            datos = tabla.DataSet;
            this.valoresPorDefecto = valoresPorDefecto;
            this.filaAgregada = filaAgregada;
            grilla.CellEnter += grilla_CellEnter;
            origen.ListChanged += origen_ListChanged;
            // The grid's CurrencyManager tells of a change of the list before the grid follows it.
            origen.CurrencyManager.ItemChanged += (s, e) => siguiendoLista |= e.Index == -1;
            grilla.CellBeginEdit += grilla_CellBeginEdit;
            grilla.RowLeave += grilla_Postergar;
            grilla.DataError += (s, e) =>
            {
                if ((e.Context & DataGridViewDataErrorContexts.Commit) == 0)
                    return;
                grilla_Postergar(s, e);
                // After the window's handler and its message, before the window is activated again.
                retenerGrilla(grilla.FindForm());
            };
            grilla.CurrentCellChanged += grilla_CurrentCellChanged;
            grilla.CellValueChanged += grilla_CellValueChanged;
            grilla.EditingControlShowing += grilla_EditingControlShowing;
            grilla.RowsRemoved += (s, e) => { if (grilla.IsHandleCreated && grilla.Rows.Count < origen.Count) grilla.BeginInvoke((MethodInvoker)seguirLista); };
            tabla.ColumnChanging += tabla_ColumnChanging;
            // Mono raises CellValidated just before it writes the edit's value.
            grilla.CellValidated += (s, e) => confirmando = grilla.IsCurrentCellInEditMode;
            tabla.TableNewRow += (s, e) => resolverAntesDeAgregar();
            Application.AddMessageFilter(this);
            grilla.Disposed += (s, e) => Application.RemoveMessageFilter(this);
            // Mono leaves a bound column's ValueType empty, where .NET gives it its data's type; the
            // windows' DataError handlers read it.
            foreach (DataGridViewColumn columna in grilla.Columns)
                if (tabla.Columns.Contains(columna.DataPropertyName))
                    columna.ValueType = tabla.Columns[columna.DataPropertyName].DataType;
        }

        private void grilla_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (resolviendoFilaNueva || e.RowIndex != grilla.NewRowIndex)
                return;
            // Entering the new row adds nothing until the message is done.
            bool avisa = origen.RaiseListChangedEvents;
            origen.RaiseListChangedEvents = false;
            origen.AllowNew = false;
            origen.RaiseListChangedEvents = avisa;
            sinAgregar = true;
            // Entered from a row above the last one, the list's position cannot reach the new row
            // and Mono's grid follows it to the last row first; the new row was entered all the same.
            bool desplazada = grilla.CurrentCell != null && grilla.CurrentCell.RowIndex != e.RowIndex;
            grilla.BeginInvoke((MethodInvoker)delegate
            {
                permitirAgregar();
                // As in .NET, the new row left current is a pending row, shown without another new row.
                if (grilla.CurrentCell != null && (desplazada || grilla.CurrentCell.RowIndex == grilla.NewRowIndex))
                    agregarFilaNueva(grilla.CurrentCell.ColumnIndex);
            });
        }

        private void origen_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            siguiendoLista = false;
            permitirAgregar();
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded
                && !(e.NewIndex < origen.Count && origen[e.NewIndex] == filaNueva))
                resolverAntesDeAgregar();
            // A list filtered again (a tab) drops an untouched pending row too, its edit started or
            // not, once the grid has followed the list; the new row below it goes first, or Mono's
            // grid would enter it as the pending row leaves and lose its current cell.
            else if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset && filaNueva != null
                && (!grilla.AllowUserToAddRows || filaNueva.Row.ItemArray.SequenceEqual(valoresFilaNueva)))
            {
                grilla.AllowUserToAddRows = false;
                resolverAntesDeAgregar();
            }
        }

        /// <summary>
        /// A row the program adds itself (pegar) while the pending row is open settles that row:
        /// when the program makes it (TableNewRow), so that the pending row is added before it and
        /// no add starts inside another, or else once it is added, so that the new row comes back.
        /// </summary>
        private void resolverAntesDeAgregar()
        {
            if (filaNueva == null || resolviendoFilaNueva)
                return;
            resolviendoFilaNueva = true;
            resolverFilaNueva();
            resolviendoFilaNueva = false;
        }

        /// <summary>
        /// The new row adds again once the message is done, or once the grid has followed a change
        /// of its list (a filter or a load that entered the new row while the grid was rebuilt).
        /// </summary>
        private void permitirAgregar()
        {
            if (!sinAgregar)
                return;
            sinAgregar = false;
            origen.ResetAllowNew();
            if (grilla.Rows.Count == origen.Count)
            {
                grilla.AllowUserToAddRows = false;
                grilla.AllowUserToAddRows = true;
            }
        }

        /// <summary>
        /// Mono's Rows.RemoveAt takes a bound row off the grid only, so the last item of the list
        /// is left with no row; when the pending row is that item it is dropped, as an untouched
        /// one is, and the grid shows its list again with the new row.
        /// </summary>
        private void seguirLista()
        {
            if (grilla.Rows.Count >= origen.Count)
                return;
            origen.RaiseListChangedEvents = false;
            if (filaNueva != null && filaNueva.IsNew)
                filaNueva.CancelEdit();
            filaNueva = null;
            origen.RaiseListChangedEvents = true;
            datos.EnforceConstraints = true;
            origen.ResetBindings(false);
            grilla.AllowUserToAddRows = true;
        }

        private void grilla_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && grilla.Rows[e.RowIndex].DataBoundItem == filaNueva)
                tocarFilaNueva();
            // A value the program writes into the cell being edited (pegar) is what its edit holds (an
            // amount as a plain number, as its edit starts), as in .NET; Mono would commit the edit's
            // old text over it.
            DataGridViewCell celda = grilla.CurrentCell;
            if (grilla.IsCurrentCellInEditMode && grilla.EditingControl != null && celda.ColumnIndex == e.ColumnIndex && celda.RowIndex == e.RowIndex)
            {
                // An emptied cell (a window's DataError handler) ends its edit, as Mono cannot commit
                // an empty edit of a number.
                if (celda.Value == DBNull.Value)
                    grilla.CancelEdit();
                else
                    grilla.EditingControl.Text = Convert.ToString(esImporte(celda) ? celda.Value : celda.FormattedValue);
            }
        }

        /// <summary>
        /// Mono's form, activated again (a message box closed), selects its ActiveControl, the
        /// container around the grid, and so leaves the grid and commits its edit once more: a
        /// mistyped value gave its message twice. Before the form takes that message, the control
        /// focused inside the grid becomes the form's ActiveControl, which it selects without a leave.
        /// Mono's X11 driver may also send that activation straight to the form, past this filter,
        /// when the focus comes back with no control holding it (the message box's button is gone);
        /// so the grid is kept after a DataError too. Left, a grid inside two split containers lost
        /// the keyboard to the inner one, whose ActiveControl the leave clears.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_ACTIVATE = 6;
            Form ventana = m.Msg == WM_ACTIVATE && m.WParam != IntPtr.Zero ? grilla.FindForm() : null;
            if (ventana != null && Control.FromHandle(m.HWnd) == ventana)
                retenerGrilla(ventana);
            return false;
        }

        private void retenerGrilla(Form ventana)
        {
            Control activa = ventana.ActiveControl;
            while (activa is ContainerControl && ((ContainerControl)activa).ActiveControl != null)
                activa = ((ContainerControl)activa).ActiveControl;
            if (activa != null && (activa == grilla || activa.Parent == grilla))
                ventana.ActiveControl = activa;
        }

        /// <summary>An amount cell (currency format) holding a number; its edit shows the plain number.</summary>
        private static bool esImporte(DataGridViewCell celda)
        {
            return celda.InheritedStyle.Format.StartsWith("C") && celda.Value is IFormattable;
        }

        private void grilla_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Mono also starts an edit on Ctrl+C and Ctrl+V, which .NET leaves to the grid.
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                e.Cancel = true;
            if (e.Cancel || resolviendoFilaNueva)
                return;
            if (e.RowIndex == origen.Count)
            {
                e.Cancel = true;
                agregarFilaNueva(e.ColumnIndex);
                tocarFilaNueva();
                grilla.BeginEdit(true);
            }
            else if (grilla.Rows[e.RowIndex].DataBoundItem == filaNueva)
                tocarFilaNueva();
        }

        private void agregarFilaNueva(int columna)
        {
            resolviendoFilaNueva = true;
            grilla.AllowUserToAddRows = false;
            // A refused row may have left its place to the pending row already (resolverFilaNueva).
            if (filaNueva == null)
                filaNueva = (DataRowView)origen.AddNew();
            grilla.CurrentCell = grilla[columna, origen.IndexOf(filaNueva)];
            if (valoresPorDefecto != null)
                valoresPorDefecto(grilla, new DataGridViewRowEventArgs(grilla.CurrentRow));
            valoresFilaNueva = filaNueva.Row.ItemArray;
            resolviendoFilaNueva = false;
        }

        /// <summary>
        /// The first edit of the pending row brings the new row back, as .NET does.
        /// </summary>
        private void tocarFilaNueva()
        {
            if (filaNueva == null || resolviendoFilaNueva || grilla.AllowUserToAddRows)
                return;
            grilla.AllowUserToAddRows = true;
            if (filaAgregada != null)
                filaAgregada(grilla, new DataGridViewRowEventArgs(grilla.Rows[grilla.NewRowIndex]));
        }

        /// <summary>
        /// Mono ends the pending row's edit when the current row moves and when a cell cannot be
        /// committed; until the row is settled its table's constraints wait and its list does not
        /// announce the row a second time.
        /// </summary>
        private void grilla_Postergar(object sender, EventArgs e)
        {
            if (filaNueva != null && !resolviendoFilaNueva)
            {
                origen.RaiseListChangedEvents = false;
                datos.EnforceConstraints = false;
            }
        }

        private void grilla_CurrentCellChanged(object sender, EventArgs e)
        {
            // Mono's grid drops all its rows to follow its list filtered again, the pending row still
            // in it; settled here, the row would change the rows under that rebuild, so the list's
            // Reset or the next move settles it.
            if (filaNueva == null || resolviendoFilaNueva || siguiendoLista && grilla.CurrentRow == null && origen.IndexOf(filaNueva) >= 0)
                return;
            resolviendoFilaNueva = true;
            if (grilla.CurrentRow == null || grilla.CurrentRow.DataBoundItem != filaNueva)
                resolverFilaNueva();
            else
                try
                {
                    datos.EnforceConstraints = true;
                    origen.RaiseListChangedEvents = true;
                }
                catch (ConstraintException)
                {
                    // Mono may have committed the row early, before its key was typed.
                    foreach (DataRow conError in filaNueva.Row.Table.GetErrors())
                        conError.ClearErrors();
                }
            resolviendoFilaNueva = false;
        }

        /// <summary>
        /// An untouched pending row is dropped. A typed one stays in its table unless it breaks one
        /// of the table's constraints; then it is dropped and the constraint's message is shown once
        /// the grid has ended the move that left the row (the message's loop would change the grid
        /// under it).
        /// </summary>
        private void resolverFilaNueva()
        {
            DataRowView fila = filaNueva;
            filaNueva = null;
            // A row its table has already dropped (Nuevo, Abrir) leaves nothing to settle while the
            // table is still being cleared; its list announces the clearing, so that the grid follows
            // the table before a file is read into it.
            if (!fila.IsNew && fila.Row.RowState == DataRowState.Detached)
            {
                origen.RaiseListChangedEvents = true;
                grilla.BeginInvoke((MethodInvoker)mostrarLista);
                return;
            }
            bool vacia = true;
            for (int i = 0; i < valoresFilaNueva.Length; i++)
                if (!Equals(fila.Row[i], valoresFilaNueva[i]))
                    vacia = false;
            // Mono ends a move by the row index it was given, after CurrentCellChanged: when it moves to
            // the new row, a row dropped above it leaves its place, unannounced, to the pending row the
            // new row starts, so the grid keeps its rows.
            bool aNueva = !vacia && grilla.CurrentCell != null && grilla.CurrentCell.RowIndex == origen.Count;
            string error = null;
            origen.RaiseListChangedEvents = false;
            datos.EnforceConstraints = false;
            if (fila.IsNew && !vacia)
                fila.EndEdit();
            origen.RaiseListChangedEvents = !aNueva;
            try
            {
                datos.EnforceConstraints = true;
            }
            catch (ConstraintException ex)
            {
                error = fila.Row.RowError.Equals("") ? ex.Message : fila.Row.RowError;
                foreach (DataRow conError in fila.Row.Table.GetErrors())
                    conError.ClearErrors();
            }
            if (vacia || error != null)
            {
                if (aNueva)
                    filaNueva = ((DataView)origen.List).AddNew();
                if (fila.IsNew)
                    fila.CancelEdit();
                else if (fila.Row.RowState != DataRowState.Detached)
                    fila.Row.Table.Rows.Remove(fila.Row);
                datos.EnforceConstraints = true;
            }
            mostrarLista();
            if (!vacia && error != null)
                grilla.BeginInvoke((MethodInvoker)delegate { MessageBox.Show(error); });
        }

        private void mostrarLista()
        {
            origen.RaiseListChangedEvents = true;
            datos.EnforceConstraints = true;
            grilla.AllowUserToAddRows = true;
            // A pending row that left a filtered list (Autorizados) while its list announced nothing
            // still has a grid row; the grid follows its list again, on the cell it was on.
            if (grilla.Rows.Count != origen.Count + 1)
            {
                int columna = grilla.CurrentCellAddress.X, fila = grilla.CurrentCellAddress.Y;
                origen.ResetBindings(false);
                if (fila >= 0 && fila < grilla.Rows.Count)
                    grilla.CurrentCell = grilla[columna, fila];
            }
        }

        /// <summary>
        /// A combo's edit starts on the cell's value, kept in the combo's Tag. An amount's edit
        /// starts on the plain number.
        /// </summary>
        private void grilla_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox combo = e.Control as ComboBox;
            if (combo != null && combo.DataSource != null)
            {
                // Mono's reused combo keeps its last item when the value is not in the list.
                combo.SelectedIndex = -1;
                combo.SelectedValue = grilla.CurrentCell.Value;
                combo.Tag = combo.SelectedIndex;
            }
            else if (esImporte(grilla.CurrentCell))
                e.Control.Text = Convert.ToString(grilla.CurrentCell.Value);
        }

        /// <summary>
        /// When the edited combo commits its text, its chosen item's value goes to the table
        /// instead, or the cell keeps its value when no other item was chosen. An empty edit is the
        /// cell's null value, as .NET parses it; Mono commits the empty text, or a date's least value.
        /// </summary>
        private void tabla_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            bool confirmacion = confirmando;
            confirmando = false;
            if (!grilla.IsCurrentCellInEditMode || !(grilla.CurrentRow.DataBoundItem is DataRowView)
                || ((DataRowView)grilla.CurrentRow.DataBoundItem).Row != e.Row || grilla.CurrentCell.OwningColumn.DataPropertyName != e.Column.ColumnName)
                return;
            ComboBox combo = grilla.EditingControl as ComboBox;
            if (combo != null && combo.DataSource != null && Equals(e.ProposedValue, combo.Text))
                e.ProposedValue = Equals(combo.Tag, combo.SelectedIndex) ? e.Row[e.Column] : combo.SelectedValue;
            else if (confirmacion && Equals(grilla.CurrentCell.EditedFormattedValue, grilla.CurrentCell.InheritedStyle.NullValue))
                e.ProposedValue = grilla.CurrentCell.InheritedStyle.DataSourceNullValue;
        }

        /// <summary>
        /// Mono's bound ComboBox loses its selection when its list gains, loses or reloads rows,
        /// but for a one-item list, where .NET takes the list's position again; each combo inside
        /// the control takes it again here.
        /// </summary>
        public static void Combos(Control contenedor)
        {
            foreach (Control control in contenedor.Controls)
            {
                ComboBox combo = control as ComboBox;
                if (combo != null)
                {
                    CurrencyManager lista = null;
                    ItemChangedEventHandler tomarPosicion = (s, e) => { if (e.Index == -1) combo.SelectedIndex = lista.Position; };
                    EventHandler enlazar = (s, e) =>
                    {
                        if (lista != null)
                            lista.ItemChanged -= tomarPosicion;
                        lista = combo.DataSource == null ? null : (CurrencyManager)combo.BindingContext[combo.DataSource];
                        if (lista != null)
                            lista.ItemChanged += tomarPosicion;
                    };
                    combo.DataSourceChanged += enlazar;
                    enlazar(combo, EventArgs.Empty);
                }
                Combos(control);
            }
        }

        /// <summary>
        /// Mono's es-AR currency format is "$1.500,50"; the program reads amounts as .NET writes
        /// them, "$ 1.500,50", so the program's culture takes that pattern at the start.
        /// </summary>
        public static void Cultura()
        {
            CultureInfo cultura = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            cultura.NumberFormat.CurrencyPositivePattern = 2;
            Thread.CurrentThread.CurrentCulture = cultura;
        }

        /// <summary>
        /// What Copiar puts on the clipboard: the grid's content as GetClipboardContent gives it,
        /// but for Mono's hidden columns. Mono copies every column inside the selection, hidden
        /// ones too, where .NET copies only the visible ones, so under Mono the text is made here:
        /// the rows and visible columns from the first selected cell to the last, the cells not
        /// selected empty. Like the grids' ClipboardCopyMode, EnableWithoutHeaderText, it leaves out
        /// header text, so whole rows paste back from their first column.
        /// </summary>
        public static DataObject Copiar(DataGridView grilla)
        {
            DataGridViewCell[] celdas = grilla.SelectedCells.Cast<DataGridViewCell>().ToArray();
            if (Type.GetType("Mono.Runtime") == null || celdas.Length == 0)
                return grilla.GetClipboardContent();
            int primera = celdas.Min(c => c.OwningColumn.DisplayIndex), ultima = celdas.Max(c => c.OwningColumn.DisplayIndex);
            DataGridViewColumn[] columnas = grilla.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && c.DisplayIndex >= primera && c.DisplayIndex <= ultima).OrderBy(c => c.DisplayIndex).ToArray();
            int ultimaFila = celdas.Max(c => c.RowIndex);
            StringBuilder texto = new StringBuilder();
            for (int fila = celdas.Min(c => c.RowIndex); fila <= ultimaFila; fila++)
            {
                if (texto.Length > 0)
                    texto.Append("\r\n");
                texto.Append(string.Join("\t", columnas.Select(c => grilla[c.Index, fila].Selected ? Convert.ToString(grilla[c.Index, fila].FormattedValue) : "")));
            }
            DataObject contenido = new DataObject();
            contenido.SetText(texto.ToString());
            return contenido;
        }
    }
}
