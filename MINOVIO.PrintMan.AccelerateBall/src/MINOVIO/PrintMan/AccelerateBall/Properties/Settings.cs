using System.CodeDom.Compiler;
using System.Configuration;
using System.Resources;
using System.Runtime.CompilerServices;

namespace MINOVIO.PrintMan.AccelerateBall.Properties
{
	[CompilerGenerated]
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance;

		public Settings()
		{
		}

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		static Settings()
		{
			defaultInstance = (Settings)Synchronized(new Settings());
		}
	}
}
