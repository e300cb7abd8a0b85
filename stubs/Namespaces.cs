// Stand-in for Unity's UnityEngine.Audio, UnityEngine.SceneManagement and Unity.Services.CloudSave (the engine is not rebuilt here):
// the game imports these namespaces but uses nothing from them, so each holds one empty class.
namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}

namespace Unity.Services.CloudSave
{
    public static class CloudSaveService
    {
    }
}
