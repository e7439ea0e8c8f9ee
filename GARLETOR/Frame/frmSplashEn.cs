using System;

namespace GARLETOR.Frame
{
	/// <summary>
	/// The splash window of the English editions: frmSplash with the English title.
	/// </summary>
	public class frmSplashEn : frmSplash
	{
		public frmSplashEn()
		{
			this.titleLabel.Text = "Label Scale Manager";
			this.Text = this.titleLabel.Text;
		}
	}
}
