/*
 * Keeps process-wide settings as named slots on the current AppDomain, so code loaded into the
 * same domain can read values that another component wrote. Every getter and setter goes through
 * SetValue and GetValue, which swallow exceptions, so a failed read gives the caller's default
 * instead of an error. InitAppDomain is meant to run first: it records the language, help address,
 * product and subproduct that the subproduct checks and ShowHelp read later. Keys are plain
 * strings, so a writer and a reader must use exactly the same key text.
 */
using System;

using System.Windows.Forms;
using FensaRa.ProgressBar;
using Ac.Gui.Controls;
using Ac.Products;

namespace FensaRa.Utilities.AppDomainUtils
{

	public class ConfigAppDomain
	{
    /// <summary>
    /// Reads the "LibraryPathFull" slot, which is not the "LibraryPath" slot that
    /// SetComponentLibaryPath writes, so setting one path does not change what this returns.
    /// </summary>
    public static string GetComponentLibaryPathToMetricOrImperial()
    {
      return GetValue("PelreLiaRevitBidExtentionsZALVEDOR.LibraryPathFull", "");
    }

    public static void SetComponentLibaryPath(string path)
    {
      try
      {
        SetValue("PelreLiaRevitBidExtentionsZALVEDOR.LibraryPath", path);
      }
      catch
      {
      }
    }

    public static string GetComponentLibaryPath()
    {
      return GetValue("PelreLiaRevitBidExtentionsZALVEDOR.LibraryPath", "");
    }

		public static void SetComponentLibaryPathDomain(string path)
		{
			try
			{
        SetValue("FensaRa.Domain.LibraryPath", path);
			}
			catch
			{
			}
    }
    public static string GetComponentLibaryPathDomain()
    {
      try
      {
        return GetValue("FensaRa.Domain.LibraryPath", "");
      }
      catch
      {
      }
      return "";
    }

    public static string GetComponentDataFolderPathDomain()
    {
      try
      {
        return GetValue("Ac.Domain.DataFolderPath", "");
      }
      catch
      {
      }
      return "";
    }

    /// <summary>
    /// Every setter in the class ends here; any failure from SetData is ignored, so the setters
    /// never throw.
    /// </summary>
    public static void SetValue(string code, string value)
		{
			try
			{
				System.AppDomain.CurrentDomain.SetData(code, value);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the stored object's ToString(), so a non-string value placed under the same key
		/// by other code still comes back as text. A missing key or a failed read yields
		/// defaultValue.
		/// </summary>
		public static string GetValue(string code, string defaultValue)
		{
			try
			{
				object data = System.AppDomain.CurrentDomain.GetData(code);
				if (data != null)
				{
					return data.ToString();
				}
				return defaultValue;
			}
			catch { }
			return defaultValue;
		}

    /// <summary>
    /// True when either subproduct slot, ZALVEDOR or D53CLT, holds exactly "DOCUMENTATION"; string
    /// == is ordinal, so "Documentation" does not match.
    /// </summary>
    public static bool IsSmartDocumentation()
    {
      if (GetValue("ApplicationData_SubProductZALVEDOR", "") == "DOCUMENTATION")
      {
        return true;
      }
      if (GetValue("ApplicationData_SubProductD53CLT", "") == "DOCUMENTATION")
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Checks only the ZALVEDOR subproduct slot, for "CLT" or "OAK"; the D53CLT slot is not
    /// consulted here.
    /// </summary>
    public static bool IsWoodFramingClt()
    {
      if (GetValue("ApplicationData_SubProductZALVEDOR", "") == "CLT" || GetValue("ApplicationData_SubProductZALVEDOR", "") == "OAK")
      {
        return true;
      }
      return false;
    }

    public static bool IsWoodFramingCltOrSmartDocumentation()
    {
      if (IsWoodFramingClt()) { return true; }
      if(IsSmartDocumentation()) { return true; }
      return false;
    }

    /// <summary>
    /// Call before the flag checks, ShowHelp or GetActiveFunction, which read the slots written
    /// here.
    /// </summary>
    public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductZALVEDOR, string ApplicationData_SubProductZALVEDOR, string HelpURL)
    {
      try
      {
        SetValue("PelreLiaRevitBidExtentionsZALVEDOR.LocalizationLanguage", LocalizationLanguage);
        SetValue("PelreLiaRevitBidExtentionsZALVEDOR.HelpURL", HelpURL);
        SetValue("ApplicationData_ProductZALVEDOR", ApplicationData_ProductZALVEDOR);
        SetValue("ApplicationData_SubProductZALVEDOR", ApplicationData_SubProductZALVEDOR);
        // If this call throws, the reset of ActiveFunction below is skipped, because both share
        // one try block.
        Progress.HideCancelButton();

        // Clears the active function so that a value left in the domain by an earlier run is not
        // reported as current.
        SetValue("PelreLiaRevitBidExtentionsZALVEDOR.ActiveFunction", "");
       }
      catch (Exception)
      {

      }
    }

    public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductZALVEDOR, string ApplicationData_SubProductZALVEDOR, string HelpURL, string ComponentDisplayName)
		{
			InitAppDomain(LocalizationLanguage, ApplicationData_ProductZALVEDOR, ApplicationData_SubProductZALVEDOR, HelpURL);
			// Runs even when the four-argument overload hit an exception, because that overload
			// swallows its own errors.
			SetComponentDisplayName(ComponentDisplayName);
		}

		public static void SetComponentDisplayName(string ComponentDisplayName)
		{
			SetValue("PelreLiaRevitBidExtentionsZALVEDOR.ComponentDisplayName", ComponentDisplayName);
		}

    public static void SetComponentName(string componentName)
    {
      SetValue("PelreLiaRevitBidExtentionsZALVEDOR.ComponentName", componentName);
    }

		public static string GetComponentDisplayName()
		{
			return GetValue("PelreLiaRevitBidExtentionsZALVEDOR.ComponentDisplayName", "");
		}

		public static void SetActiveFunction(string value)
		{
			SetValue("PelreLiaRevitBidExtentionsZALVEDOR.ActiveFunction", value);
		}

		public static string GetActiveFunction() {
			return GetValue("PelreLiaRevitBidExtentionsZALVEDOR.ActiveFunction", "");
		}
    public static string GetComponentName()
    {
      // Unlike most getters here, an unset name falls back to "tools4revit" rather than an empty
      // string.
      return GetValue("PelreLiaRevitBidExtentionsZALVEDOR.ComponentName", "tools4revit");
    }

		public static void SetDisplayVersion(string displayVersion)
		{
			SetValue("PelreLiaRevitBidExtentionsZALVEDOR.DisplayVersion", displayVersion);
		}

		public static string GetDisplayVersion()
		{
			return GetValue("PelreLiaRevitBidExtentionsZALVEDOR.DisplayVersion", "");
		}

		public static void SetComponentProgramDataForlder(string programDataFolder)
		{
			SetValue("PelreLiaRevitBidExtentionsZALVEDOR.ProgramDataForlder", programDataFolder);
		}

		public static string GetComponentProgramDataForlder()
		{
			return GetValue("PelreLiaRevitBidExtentionsZALVEDOR.ProgramDataForlder", "");
		}

		/// <summary>
		/// Opens the stored help address through HttpLinkLauncher; any exception from reading or
		/// launching is discarded, so nothing is shown to the user.
		/// </summary>
		public static void ShowHelp()
		{
			try
			{
				string text = GetHelpUrl("");
				if (text != null)
				{
					HttpLinkLauncher.OpenLink(text);
				}
			}
			catch (Exception)
			{
			}
		}

		public static string GetHelpUrl(string defaultValue = "")
		{
			return GetValue("PelreLiaRevitBidExtentionsZALVEDOR.HelpURL", defaultValue);
		}

		public static void SetComponentLibraryUnitType(string unitType)
		{
			try
			{
        SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
			}
			catch
			{
			}
    }

    public static string GetComponentLibraryUnitType()
    {
      try
      {
        return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
      }
      catch
      {
      }
      return "";
    }

    /// <summary>
    /// Builds a per-application key from the component's "AppGuid" parameter; for example, the
    /// value "abc" reads the slot "abcHelpUrl". A missing or blank parameter, a blank slot, or any
    /// exception, including one from a null component, gives string.Empty.
    /// </summary>
    public static string GetHelpAdress(Component component)
		{
			try
			{
				Parameter parameter = component.Parameters.Find(x => x.Key == "AppGuid");
				if (parameter != null && !string.IsNullOrWhiteSpace(parameter.Value))
				{
					string value = GetValue(parameter.Value + "HelpUrl", "");
					if (!string.IsNullOrWhiteSpace(value))
					{
						return value;
					}
				}
			}
			catch
			{
			}
			return string.Empty;
		}

    /// <summary>
    /// These key fields are public, static and not readonly, so assigning one redirects every later
    /// read and write of that setting.
    /// </summary>
    public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
    public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
    public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

    public static void SetDesiredLanguage(string twoLetterIsoLanguage)
    {
      // Blank or whitespace-only input is stored as "en", so the slot never holds an empty
      // language code.
      if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
        twoLetterIsoLanguage = "en";
      SetValue(ConfigAppDomain.DesiredLanguageDomainKey, twoLetterIsoLanguage);
    }
    public static string GetDesiredLanguage(string defaultValue = "en")
    {
      return GetValue(ConfigAppDomain.DesiredLanguageDomainKey, defaultValue);
    }
    public static string GetDockVendorDomainValue(string defaultValue) {
      return GetValue(ConfigAppDomain.SmartDockVendorDomainKey, defaultValue);
    }
    public static string GetPanelNameBySmartDock()
    {
      // When no panel name has been stored, this gives "TOOLS 4 BIM".
      return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
    }
  }
}
