namespace NelkenScale.Properties
{
	using System;
	using System.Drawing;
	using System.Resources;

	/// <summary>
	/// The images of the form, from Properties/Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static readonly ResourceManager resourceMan =
			new ResourceManager("NelkenScale.Properties.Resources", typeof(Resources).Assembly);
		
		internal static Bitmap left {
			get { return (Bitmap)resourceMan.GetObject("left"); }
		}
		
		internal static Bitmap right {
			get { return (Bitmap)resourceMan.GetObject("right"); }
		}
	}
}
