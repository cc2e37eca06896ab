/*
 * Extends the toolkit color picker so its recent-color list survives restarts by mirroring it into
 * a per-user registry key, and retranslates the control when the language changes. The constructor
 * loads the list before subscribing to CollectionChanged, so loading writes nothing back. After
 * that, every change to the list rewrites the key. Closing the popup adds the chosen color to the
 * list if it is not already there.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;

using IXRIRIO.LanguageResourceManager;
using Microsoft.Win32;

namespace IXRIRIO.CommonWPFControls
{
	public class CColorPickerEx : ColorPicker
	{
		#region CONSTRUCTION
		public CColorPickerEx()
		{
			CWPFCommonLanguages.rm.translateControl(this);
			CWPFCommonLanguages.rm.languageChangedEvent += rm_languageChangedEvent;
			RecentColors.Clear();
			RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\IXRIRIO AG\CommonWPFControls\CColorPickerEx");
			if (key != null)
			{
				string[] strNames = key.GetValueNames();
				// Reads Color0, Color1 and so on, stopping at the first missing index, so only an
				// unbroken run starting at 0 is loaded.
				for (int i = 0; Array.IndexOf(strNames, "Color" + i.ToString()) >= 0; ++i)
				{
          string strName = key.GetValue("Name" + i.ToString()).ToString();
					// Stored as QWord, which reads back as a long, and packed as ARGB, so
					// 0xFF00FF00 becomes A 255, R 0, G 255, B 0.
					uint color = (uint)(long)key.GetValue("Color" + i.ToString());

					Color col = Color.FromArgb((byte)(color >> 24), (byte)(color >> 16), (byte)(color >> 8), (byte)color);
					ColorItem ci = new ColorItem(col, strName);
					RecentColors.Add(ci);
				}
				key.Close();
			}
			RecentColors.CollectionChanged += RecentColors_CollectionChanged;

			DependencyPropertyDescriptor dpd = DependencyPropertyDescriptor.FromProperty(ColorPicker.IsOpenProperty, typeof(ColorPicker));
			dpd.AddValueChanged(this, onIsOpenPropertyChanged);
		}

		private void onIsOpenPropertyChanged(object sender, EventArgs e)
		{
			if (!IsOpen)
			{
				foreach (ColorItem ci in RecentColors)
				{
					if (ci.Color == SelectedColor)
						return;
				}
				RecentColors.Add(new ColorItem(SelectedColor, SelectedColor.ToString()));
				// The check runs after adding, so the list holds at most nine: adding a tenth
				// entry removes the oldest one at index 0.
				if (RecentColors.Count >= 10)
					RecentColors.RemoveAt(0);
			}
		}
		#endregion // CONSTRUCTION

		#region EVENT HANDLER
		protected override void OnInitialized(EventArgs e)
		{
			base.OnInitialized(e);
		}

		private void RecentColors_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\IXRIRIO AG\CommonWPFControls\CColorPickerEx");
			List<string> strExVals = new List<string>(key.GetValueNames());

			// Packs A, R, G and B into one value from high byte to low, the reverse of the loading
			// code.
			for (int i = 0; i < RecentColors.Count; ++i)
			{
				uint color = RecentColors[i].Color.A;
				color <<= 8;
				color |= RecentColors[i].Color.R;
				color <<= 8;
				color |= RecentColors[i].Color.G;
				color <<= 8;
				color |= RecentColors[i].Color.B;
				key.SetValue("Color" + i.ToString(), color, RegistryValueKind.QWord);
				key.SetValue("Name" + i.ToString(), RecentColors[i].Name.ToString());
				strExVals.Remove("Color" + i.ToString());
				strExVals.Remove("Name" + i.ToString());
			}

			// Deletes values left over from a longer earlier list, such as Color9 and Name9 once
			// the list holds nine entries.
			foreach (string strDel in strExVals)
				key.DeleteValue(strDel);

			key.Close();
		}

		private void rm_languageChangedEvent(object sender, EventArgs e)
		{
			CWPFCommonLanguages.rm.translateControl(this);
		}
		#endregion // EVENT HANDLER
	}
}
