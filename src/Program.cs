using System;
using System.Windows.Forms;

namespace FHC3313_Sample
{
	static class Program
	{
		[STAThread()]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new Form_FHC3313_SAMPLE());
		}
	}
}
