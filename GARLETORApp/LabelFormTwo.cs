/*
 * Binds the shared EditorForm to the Label table by supplying the adapter that loads and saves its
 * rows.
 */
namespace GARLETOR.App
{
    /// <summary>Editor of the Label table.</summary>
    public class LabelFormTwo : EditorForm
    {
        private GARLETORDataSetTableAdapters.LabelTableAdapter labelTableAdapter = new GARLETORDataSetTableAdapters.LabelTableAdapter();

        public LabelFormTwo()
            : base("Labels", "Label", true, "LabelID", "ID", "Name", "Name")
        {
            this.Name = "LabelFormTwo";
        }

        protected override void FillTable()
        {
            this.labelTableAdapter.Fill(this.garletorDataSet.Label);
        }

        protected override void UpdateTable()
        {
            // Update writes the added, changed and deleted rows of the table back to the database.
            this.labelTableAdapter.Update(this.garletorDataSet.Label);
        }
    }
}
