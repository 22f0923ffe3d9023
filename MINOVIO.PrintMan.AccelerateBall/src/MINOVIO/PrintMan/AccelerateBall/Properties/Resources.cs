using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace MINOVIO.PrintMan.AccelerateBall.Properties
{
	[CompilerGenerated]
	[DebuggerNonUserCode]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager("MINOVIO.PrintMan.AccelerateBall.Properties.Resources", typeof(Resources).Assembly);
				}

				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}

			set
			{
				resourceCulture = value;
			}
		}

		internal static Bitmap ball
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("ball", resourceCulture);
			}
		}

		internal static Bitmap ball_normal
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("ball_normal", resourceCulture);
			}
		}

		internal static Bitmap ball_pressed
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("ball_pressed", resourceCulture);
			}
		}

		internal static Bitmap close_normal
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("close_normal", resourceCulture);
			}
		}

		internal static Bitmap close_press
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("close_press", resourceCulture);
			}
		}

		internal static Bitmap dot
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("dot", resourceCulture);
			}
		}

		internal static Bitmap network
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("network", resourceCulture);
			}
		}

		internal static Bitmap network_normal
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("network_normal", resourceCulture);
			}
		}

		internal static Bitmap network_pressed
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("network_pressed", resourceCulture);
			}
		}

		internal static Bitmap normal_clear_btn
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("normal_clear_btn", resourceCulture);
			}
		}

		internal static Bitmap over_clear_btn
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("over_clear_btn", resourceCulture);
			}
		}

		internal static Bitmap press_clear_btn
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("press_clear_btn", resourceCulture);
			}
		}

		internal static Bitmap up_and_down
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("up_and_down", resourceCulture);
			}
		}
	}
}
