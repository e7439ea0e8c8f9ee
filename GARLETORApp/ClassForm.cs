/*
 * Edits the Class table through EditorForm: the base builds ID and Name columns with adding and
 * deleting allowed, and the two overrides fill and update the table through the form's own
 * adapter.
 */
namespace GARLETOR.App
{
    /// <summary>Editor of the Class table.</summary>
    public class ClassForm : EditorForm
    {
        private GARLETORDataSetTableAdapters.ClassTableAdapter classTableAdapter = new GARLETORDataSetTableAdapters.ClassTableAdapter();

        public ClassForm()
            : base("Classes", "Class", true, "ClassID", "ID", "Name", "Name")
        {
            this.Name = "ClassForm";
        }

        protected override void FillTable()
        {
            this.classTableAdapter.Fill(this.garletorDataSet.Class);
        }

        protected override void UpdateTable()
        {
            this.classTableAdapter.Update(this.garletorDataSet.Class);
        }
    }
}
