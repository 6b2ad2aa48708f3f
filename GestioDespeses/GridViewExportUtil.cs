/*
 * Sends a GridView to the browser as a downloadable HTML table with an Excel content type, then
 * ends the response.
 */
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GestioDespeses
{
    /// <summary>
    /// Exporta un GridView a un fitxer que obre l'Excel (una taula HTML adjunta)
    /// </summary>
    public static class GridViewExportUtil
    {
        public static void Export(string fileName, GridView grid)
        {
            // The response is cleared first so no page markup precedes the table, and the UTF-8
            // byte order mark written next lets the reader detect the encoding of accented text.
            HttpResponse resposta = HttpContext.Current.Response;
            resposta.Clear();
            resposta.AddHeader("content-disposition", "attachment; filename=" + fileName);
            resposta.ContentType = "application/ms-excel";
            resposta.ContentEncoding = System.Text.Encoding.UTF8;
            resposta.BinaryWrite(System.Text.Encoding.UTF8.GetPreamble());

            using (StringWriter text = new StringWriter())
            {
                using (HtmlTextWriter html = new HtmlTextWriter(text))
                {
                    // A new Table receives the grid's header row and data rows with the same grid
                    // lines, and only that table is rendered.
                    Table taula = new Table();
                    taula.GridLines = grid.GridLines;
                    if (grid.HeaderRow != null)
                    {
                        taula.Rows.Add(grid.HeaderRow);
                    }
                    foreach (GridViewRow fila in grid.Rows)
                    {
                        taula.Rows.Add(fila);
                    }
                    taula.RenderControl(html);
                    resposta.Write(text.ToString());
                }
            }
            // Response.End stops the request here, so nothing of the normal page is appended to
            // the file.
            resposta.End();
        }
    }
}
