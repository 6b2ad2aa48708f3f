/*
 * Keeps checkbox ticks of a paged GridView across page changes in Session["seleccionats"] as a
 * list of ints. MantenirSeleccio runs before the page changes and RetornarSeleccionats after the
 * rebind. The code assumes each row's data key and cell 1 text hold the same request id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web;

namespace GestioDespeses.Controls
{
    public static class SeleccioGrid
    {
        /// <summary>
        /// Saving drops every stored id that belongs to the rows now shown, then adds back the
        /// ticked ones. This way, unticking a box on the current page also removes its id.
        /// </summary>
        public static void MantenirSeleccio(GridView grid)
        {
            var clicats = new List<int>();
            foreach (GridViewRow item in grid.Rows)
            {
                var chkConsulta = (CheckBox)item.FindControl("chkConsulta");
                if (chkConsulta.Checked)
                {
                    // Cell 1 must hold plain integer text; other text makes Convert.ToInt32 throw.
                    clicats.Add(Convert.ToInt32(item.Cells[1].Text)); //agafar el codi de la solicitud
                }
            }

            var seleccionats = HttpContext.Current.Session["seleccionats"] as List<int>;
            if (seleccionats == null) seleccionats = new List<int>();

            // Keeps only stored ids that match no data key on the current page. Example: stored
            // [5, 8], page keys [8, 9], ticked [9] gives [5] here and [5, 9] after AddRange.
            seleccionats = seleccionats.GroupJoin(grid.Rows.Cast<GridViewRow>(),
                                                item => item,
                                                item2 => Convert.ToInt32(grid.DataKeys[item2.RowIndex].Value),
                                                (item, valor) => new { item = item, valor = valor })
                                            .Where(e => !e.valor.Any())
                                            .Select(e => e.item)
                                            .ToList();

            seleccionats.AddRange(clicats);
            HttpContext.Current.Session["seleccionats"] = seleccionats;
        }

        /// <summary>
        /// Re-ticks each row whose cell 1 text equals a stored id's string form, so a formatted
        /// cell such as "0012" would not match 12.
        /// </summary>
        public static void RetornarSeleccionats(GridView grid)
        {
            List<int> seleccionats = HttpContext.Current.Session["seleccionats"] as List<int>;
            // With nothing stored, the grid is left unchanged.
            if (seleccionats == null) return;

            for (int i = 0; i < seleccionats.Count; i++)
            {
                foreach (GridViewRow item in grid.Rows)
                {
                    if (seleccionats[i].ToString() == item.Cells[1].Text)
                    {
                        var chkConsulta = (CheckBox)item.FindControl("chkConsulta");
                        chkConsulta.Checked = true;
                    }
                }
            }
        }
    }
}
