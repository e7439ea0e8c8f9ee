/*
 * Edits the Dept table through EditorForm, with ID and Name columns and adding and deleting
 * allowed. Its overrides fill and save the table through one adapter kept for the form's life.
 */
namespace GARLETOR.App
{
    /// <summary>Editor of the Dept table.</summary>
    public class DeptForm : EditorForm
    {
        private GARLETORDataSetTableAdapters.DeptTableAdapter deptTableAdapter = new GARLETORDataSetTableAdapters.DeptTableAdapter();

        public DeptForm()
            : base("Departments", "Dept", true, "DeptID", "ID", "Name", "Name")
        {
            this.Name = "DeptForm";
        }

        protected override void FillTable()
        {
            this.deptTableAdapter.Fill(this.garletorDataSet.Dept);
        }

        protected override void UpdateTable()
        {
            this.deptTableAdapter.Update(this.garletorDataSet.Dept);
        }
    }
}
