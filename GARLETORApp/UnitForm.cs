/*
 * Edits the Unit table: its overrides load the table into the inherited dataset and write changes
 * back, each through the one adapter held in a field.
 */
namespace GARLETOR.App
{
    /// <summary>Editor of the Unit table.</summary>
    public class UnitForm : EditorForm
    {
        private GARLETORDataSetTableAdapters.UnitTableAdapter unitTableAdapter = new GARLETORDataSetTableAdapters.UnitTableAdapter();

        public UnitForm()
            : base("Units", "Unit", true, "UnitID", "ID", "Name", "Name", "punit", "Price unit")
        {
            this.Name = "UnitForm";
        }

        protected override void FillTable()
        {
            this.unitTableAdapter.Fill(this.garletorDataSet.Unit);
        }

        protected override void UpdateTable()
        {
            // Sends pending row changes to the database.
            this.unitTableAdapter.Update(this.garletorDataSet.Unit);
        }
    }
}
