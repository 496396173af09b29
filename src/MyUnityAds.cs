using UnityEngine;

using UnityEngine.Advertisements;

public class MyUnityAds : MonoBehaviour
{
    public static MyUnityAds Instance;
    public GameObject continueBtnGO;
    private void Awake()
    {
        Instance = this;
    }

    // Use this for initialization
    void Start()
    {
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
    }

    /// <summary>
    /// Show Continue Button in menu if ads available
    /// </summary>
    public void ShowContinueButton()
    {
        if (Advertisement.IsReady())
        {
            continueBtnGO.SetActive(true);
        }
    }

    /// <summary>
    /// Show Ads in game
    /// </summary>
    public void ShowAds()
    {
        Advertisement.Show("rewardedVideoZone", new ShowOptions
        {
            resultCallback = result =>
            {
                // Runs for every result, so the game resumes whether the video finished, was
                // skipped or failed.
                AdsFinished();
            }
        });

        // hide continue Button 
        continueBtnGO.SetActive(false);
    }

    void AdsFinished()
    {
        Debug.Log("finished");
        GameManager.instance.OnStartGamePressedAfterWatchingAds();
    }
}
