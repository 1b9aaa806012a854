using System;
using System.Windows.Forms;

namespace TwitterReader
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			GlobalInfo.InitApp();

			Application.Run(new frmMain());
		}
	}
}
