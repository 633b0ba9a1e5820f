/*
 * Stores window sizes and preview column widths for the main and history forms in Settings.json.
 * They are loaded once into a shared instance and written back whole by Save.
 */
namespace OutlookFolderRenamer.Classes
{
  public class Settings
  {
    #region Direkt zu aktuellem Fenster

    public int MainFormWidth { get; set; }
    public int MainFormHeight { get; set; }
    public int MainFormPreviewColumn0Width { get; set; }
    public int MainFormPreviewColumn1Width { get; set; }

    public int HistoryFormWidth { get; set; }
    public int HistoryFormHeight { get; set; }
    public int HistoryFormPreviewColumn0Width { get; set; }
    public int HistoryFormPreviewColumn1Width { get; set; }

    #endregion Direkt zu aktuellem Fenster

    /// <summary>
    /// True only on an instance the serializer reported as loaded, so a form can tell stored sizes
    /// apart from the zero defaults of a fresh instance.
    /// </summary>
    public bool SuccessfullyLoaded { get; private set; }

    #region Statische Methoden

    public static readonly Settings Instance = Load();

    public static Settings Load()
    {
      // When loading fails, the fallback instance below keeps SuccessfullyLoaded false and every
      // size at zero.
      if (new Serializer(AppData.GetAppDataPath(cFileName)).Load<Settings>(out var settings))
        settings.SuccessfullyLoaded = true;

      return settings ?? new Settings();
    }

    #endregion Öffentliche Methoden

    #region Nicht-öffentliche Methoden, Statische Mitglieder

    public const string cFileName = "Settings.json";

    public void Save()
    {
      new Serializer(AppData.GetAppDataPath(cFileName)).Save(this);
    }

    #endregion Nicht-öffentliche Methoden, Statische Mitglieder
  }
}
