using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AutoStart
{
	internal class StartupRegistry
	{
		public static void AddToStartup(object name, object path)
		{
			// Per-user Run key, opened writable, created if missing (Mono's emulated registry starts without it).
			RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
			try
			{
				if (registryKey != null)
				{
					registryKey.SetValue((string)name, path);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				// The key's handle is closed once the value is written or removed.
				if (registryKey != null)
				{
					registryKey.Close();
				}
			}
		}

		public static void RemoveFromStartup(object name)
		{
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
			try
			{
				if (registryKey != null)
				{
					// false makes a missing entry not an error.
					registryKey.DeleteValue((string)name, false);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				// The key's handle is closed once the value is written or removed.
				if (registryKey != null)
				{
					registryKey.Close();
				}
			}
		}
	}
}
