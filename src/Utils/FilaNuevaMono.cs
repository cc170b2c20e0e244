using System.Data;
using System.Windows.Forms;

namespace GeneradorPO.Utils
{
    /// <summary>
    /// Under Mono a DataGridView bound through a BindingSource adds a row to its table as soon as
    /// its new row is entered, commits it after its first cell and shows every committed row twice.
    /// Attached to such a grid, this adds the pending row itself once the new row is entered,
    /// shows the next new row when the pending one is first edited, and settles it when the current
    /// row changes, as .NET does: an untouched row is dropped.
    /// </summary>
    class FilaNuevaMono
    {
        private DataGridView grilla;
        private BindingSource origen;
        private DataGridViewRowEventHandler valoresPorDefecto;
        private DataGridViewRowEventHandler filaAgregada;
        private DataRowView filaNueva = null;
        private object[] valoresFilaNueva;
        private bool resolviendoFilaNueva = false;
        private bool sinAgregar = false;

        /// <summary>
        /// Mono never raises DefaultValuesNeeded, nor UserAddedRow once the new row adds nothing
        /// when entered, so the grid's handlers for them (either may be null) are called here.
        /// </summary>
        public FilaNuevaMono(DataGridView grilla, DataGridViewRowEventHandler valoresPorDefecto, DataGridViewRowEventHandler filaAgregada)
        {
            this.grilla = grilla;
            origen = (BindingSource)grilla.DataSource;
            this.valoresPorDefecto = valoresPorDefecto;
            this.filaAgregada = filaAgregada;
            grilla.CellEnter += grilla_CellEnter;
            origen.ListChanged += (s, e) => permitirAgregar();
            grilla.CellBeginEdit += grilla_CellBeginEdit;
            grilla.RowLeave += grilla_PostergarAviso;
            grilla.DataError += (s, e) => { if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0) grilla_PostergarAviso(s, e); };
            grilla.CurrentCellChanged += grilla_CurrentCellChanged;
            grilla.CellValueChanged += (s, e) => { if (e.RowIndex >= 0 && grilla.Rows[e.RowIndex].DataBoundItem == filaNueva) tocarFilaNueva(); };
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
            grilla.BeginInvoke((MethodInvoker)delegate
            {
                permitirAgregar();
                // As in .NET, the new row left current is a pending row, shown without another new row.
                if (grilla.CurrentCell != null && grilla.CurrentCell.RowIndex == grilla.NewRowIndex)
                    agregarFilaNueva(grilla.CurrentCell.ColumnIndex);
            });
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

        private void grilla_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (resolviendoFilaNueva)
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
        /// committed; until the row is settled its list does not announce the row a second time.
        /// </summary>
        private void grilla_PostergarAviso(object sender, System.EventArgs e)
        {
            if (filaNueva != null && !resolviendoFilaNueva)
                origen.RaiseListChangedEvents = false;
        }

        private void grilla_CurrentCellChanged(object sender, System.EventArgs e)
        {
            if (filaNueva == null || resolviendoFilaNueva)
                return;
            resolviendoFilaNueva = true;
            if (grilla.CurrentRow == null || grilla.CurrentRow.DataBoundItem != filaNueva)
                resolverFilaNueva();
            else
                origen.RaiseListChangedEvents = true;
            resolviendoFilaNueva = false;
        }

        /// <summary>
        /// An untouched pending row is dropped; a typed one stays in its table.
        /// </summary>
        private void resolverFilaNueva()
        {
            DataRowView fila = filaNueva;
            filaNueva = null;
            // A row its table has already dropped (Nuevo, Abrir) counts as untouched.
            bool vacia = true;
            if (fila.IsNew || fila.Row.RowState != DataRowState.Detached)
                for (int i = 0; i < valoresFilaNueva.Length; i++)
                    if (!Equals(fila.Row[i], valoresFilaNueva[i]))
                        vacia = false;
            origen.RaiseListChangedEvents = false;
            if (fila.IsNew && !vacia)
                fila.EndEdit();
            origen.RaiseListChangedEvents = true;
            if (vacia)
            {
                if (fila.IsNew)
                    fila.CancelEdit();
                else if (fila.Row.RowState != DataRowState.Detached)
                    fila.Row.Table.Rows.Remove(fila.Row);
            }
            grilla.AllowUserToAddRows = true;
        }
    }
}
