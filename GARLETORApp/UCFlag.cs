/*
 * Builds a toolbar with one button per Flag1 row read from a LabelItem.xml file, whose folder is
 * chosen by the "config" setting, and forwards button clicks through Clicked. Nothing appears
 * until ini is called after construction.
 */
using System;
using System.Windows.Forms;

namespace GARLETOR.App
{
    /// <summary>
    /// 请参见The UCFlag class.
    /// </summary>
    public partial class UCFlag : UserControl
    {
        /// <summary>
        /// 初始化UCFlag
        /// </summary>
        public UCFlag()
        {
            InitializeComponent();
        }

        #region 事件

        public event EventHandler Clicked;

        private void UCFlag_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region 公用方法
        /// <summary>
        /// 初始化
        /// </summary>
        public void ini()
        {
            //加载配置文件
            string file = Application.StartupPath + @"\Include\" + Convert.ToString(Config.GARLETORSettingsBase["config"]) + "\\LabelItem.xml";
            uIDataSet.ReadXml(file);
            ToolStrip toolStrip = new ToolStrip();
            foreach (UIDataSet.LabelItem_Flag1Row item in uIDataSet.LabelItem_Flag1)
            {
                ToolStripButton button = new ToolStripButton(item.Display);
                // Subscribers to Clicked can read the row's Flag1 value from the button's Tag.
                button.Tag = item.Flag1;
                button.Click += new EventHandler(button_Click);
                toolStrip.Items.Add(button);
            }
            // Each call to ini adds another ToolStrip to the control.
            Controls.Add(toolStrip);
        }
        #endregion

        #region 事件
        private void button_Click(object sender, EventArgs e)
        {
            if (Clicked!=null)
            {
                // The original sender is passed on, so handlers receive the ToolStripButton, not
                // this control.
                Clicked (sender,e);
            }
        }
        #endregion

    }
}
