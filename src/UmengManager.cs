using UnityEngine;
using Umeng;
public class UmengManager : MonoBehaviour {

    private bool isPause=true;

    void Start () {
	
        // Kept alive across scene loads so session reporting continues after level changes.
        DontDestroyOnLoad(this.transform.gameObject);

        Analytics.onResume(Analytics.AppKey, Analytics.ChannelId);

	}

    void OnApplicationPause()
    {

        if (isPause)
            Analytics.onPause();
        else
            Analytics.onResume(Analytics.AppKey, Analytics.ChannelId);

        // Each callback flips the flag, so calls alternate between pause and resume.
        isPause = !isPause;

    }

    void OnApplicationQuit()
    {
        Analytics.onKillProcess();
    }
}
