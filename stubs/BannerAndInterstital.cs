// Stand-in for the ad, analytics and notification service. Nothing is shown or sent: each call
// writes one Debug.Log line with its arguments.
using UnityEngine;

public class BannerAndInterstital : MonoBehaviour
{
    public static BannerAndInterstital Instance;

    void Awake()
    {
        Instance = this;
    }

    public void SendFlurryStats(int world, int level)
    {
        Debug.Log("SendFlurryStats(" + world + ", " + level + ")");
    }

    public void SendNotificationToUser(int numberOfStarts)
    {
        Debug.Log("SendNotificationToUser(" + numberOfStarts + ")");
    }

    public void ShowChartboost(int location)
    {
        Debug.Log("ShowChartboost(" + location + ")");
    }

    public void ShowInterstitial()
    {
        Debug.Log("ShowInterstitial()");
    }
}
