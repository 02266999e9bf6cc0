using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>
/// Fetches the next level's scene in the background and keeps it in persistentDataPath as
/// "Level N", so a level is downloaded only once.
/// </summary>
public class AssetsController : MonoBehaviour
{
    // Every caller passes false as the first argument; nothing says what true would do.
    public IEnumerator CheckAsset(bool flag, Enums.TypeOfFilesForDownload type, int level)
    {
        string path = Path.Combine(Application.persistentDataPath, "Level " + level);
        if (File.Exists(path))
        {
            yield break;
        }
        WWW www = new WWW(GeneralSettings.levelDownloadURL + level);
        yield return www;
        if (www.error == null)
        {
            File.WriteAllBytes(path, www.bytes);
        }
        www.Dispose();
    }
}
