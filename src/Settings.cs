using System.Collections.Generic;

/// <summary>
/// The player's settings: the music volume and the on/off settings (all off in a new game).
/// </summary>
public class Settings
{
    public float audioVolume = 1f;
    public List<SettingType> enabled = new();

    public bool IsEnabled(SettingType setting)
    {
        return enabled.Contains(setting);
    }

    public void ToggleSetting(SettingType setting)
    {
        if (!enabled.Remove(setting))
        {
            enabled.Add(setting);
        }
    }
}
