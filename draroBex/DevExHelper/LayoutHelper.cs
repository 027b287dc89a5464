using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace draroBex.DevExHelper
{
    /// <summary>
    /// Keeps the layouts of a form's grids (column order, width, visibility) in the folder
    /// Layout\&lt;form name&gt; beside the program, one file per grid view.
    /// </summary>
    public static class LayoutHelper
    {
        /// <summary>
        /// Makes sure the form's layout folder exists and returns it.
        /// </summary>
        public static string CheckFolder(Form form)
        {
            string folder = Path.Combine(Path.Combine(Application.StartupPath, "Layout"), form.Name);
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Restores the saved layout of every grid view of the form (sender) that has one.
        /// </summary>
        public static void LoadGridsLayuot(object sender)
        {
            Form form = (Form)sender;
            string folder = CheckFolder(form);
            foreach (GridControl grid in FindGrids(form))
                foreach (BaseView view in grid.Views)
                {
                    string file = Path.Combine(folder, grid.Name + "." + view.Name + ".xml");
                    if (File.Exists(file))
                        view.RestoreLayoutFromXml(file);
                }
        }

        /// <summary>
        /// Saves the layout of every grid view of the form (sender). Every caller passes false
        /// for the second argument.
        /// </summary>
        public static void SaveLayuot(object sender, bool ask)
        {
            Form form = (Form)sender;
            string folder = CheckFolder(form);
            foreach (GridControl grid in FindGrids(form))
                foreach (BaseView view in grid.Views)
                    view.SaveLayoutToXml(Path.Combine(folder, grid.Name + "." + view.Name + ".xml"));
        }

        private static List<GridControl> FindGrids(Control parent)
        {
            List<GridControl> grids = new List<GridControl>();
            foreach (Control c in parent.Controls)
            {
                if (c is GridControl)
                    grids.Add((GridControl)c);
                grids.AddRange(FindGrids(c));
            }
            return grids;
        }
    }
}
