namespace FHC3313_Sample.My
{
	/// <summary>
	/// The Visual Basic style default form instances (My.Forms): one shared form each, made on first
	/// use and made again once it has been disposed.
	/// </summary>
	internal static class MyProject
	{
		internal static readonly MyForms Forms = new MyForms();

		internal sealed class MyForms
		{
			private FHC3313_Sample.Form_BROWSEINI m_Form_BROWSEINI;

			public FHC3313_Sample.Form_BROWSEINI Form_BROWSEINI
			{
				get
				{
					if (m_Form_BROWSEINI == null || m_Form_BROWSEINI.IsDisposed)
					{
						m_Form_BROWSEINI = new FHC3313_Sample.Form_BROWSEINI();
					}
					return m_Form_BROWSEINI;
				}
			}
		}
	}
}
