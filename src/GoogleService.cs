using UnityEngine;
using System;
using System.Xml;

public class GoogleService : MonoSingleton<GoogleService>
{
    private static Action<bool> authCallback;
    private static Action<bool> reportCallback;

    private string[] AchievementNames = new string[100];
    private string[] ScoreNames = new string[100];

    void Start()
    {

        SetTest("GoogleService Start");
        TextAsset xmlDoc = Resources.Load("games-ids") as TextAsset;

        if (xmlDoc == null)
        {
            SetTest("GoogleService Error 0");
            return;
        }

        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xmlDoc.ToString());

        XmlNode rootNode = doc.DocumentElement;

        if (rootNode.HasChildNodes)
        {
            int idx1 = 0;
            int idx2 = 0;

            XmlNodeList nodes = rootNode.ChildNodes;

            for (int i = 1; i < nodes.Count; ++i)
            {
                XmlNode node = nodes[i];
                if (node == null)
                {
                    SetTest("GoogleService Error 2");
                    return;
                }

                
                if(i < 101)
                    AchievementNames[idx1++] = node.InnerXml;
                else
                {
                    ScoreNames[idx2++] = node.InnerXml;
                }

            }


        }
        else
        {
            SetTest("GoogleService Error 1");
        }

        GooglePlayGames.PlayGamesPlatform.Activate();
        SetTest("GoogleService Activate");

    }

    private void OnDestroy()
    {
       
    }

    public void Login()
    {
        if (!UnityEngine.Social.localUser.authenticated)
        {
            SetTest("Authenticate start");
            UnityEngine.Social.localUser.Authenticate(success =>
            {
                if (success)
                {
                    var toUpdate = "Username: " + UnityEngine.Social.localUser.userName
                        + "\nUser ID: " + UnityEngine.Social.localUser.id
                        + "\nIsUnderage: " + UnityEngine.Social.localUser.underage;
                    SetTest(toUpdate);
                    ReloadAchievements();
                }
                else
                {
                    SetTest("Authentication failed");
                }
            });
            SetTest("Authenticate ???");
        }
        else
        {
            SetTest("Already authenticate");
        }
    }

    public void SetTest(string str)
    {
        if (!User.Test) return;                
        if (str.Length == 0) return;

        MonoSingleton<DebugDisplay>.Inst.TextA = str;
    }

    public void ShowAchievement()
    {
        if (Social.localUser.authenticated == true)
            Social.ShowAchievementsUI();
        else
            MonoSingleton<PopUpMgr>.Inst.Execute(PopUpType.GoogleLogin);
    }

    public void SendAchievement(int stageidx)
    {
        if (UnityEngine.Social.localUser.authenticated == false) return;
        if (stageidx - 1 < 0) return;

        Social.ReportProgress(AchievementNames[stageidx - 1], 100.0f, (bool success) => {
            if (success == true) {
                Social.ShowAchievementsUI();
            }
        });
    }

    public void ShowLeaderboard()
    {
        if (UnityEngine.Social.localUser.authenticated == true)
            Social.ShowLeaderboardUI();
        else
            MonoSingleton<PopUpMgr>.Inst.Execute(PopUpType.GoogleLogin);
    }

    public void SendLeaderboard(int stageidx, int time)
    {
        if (UnityEngine.Social.localUser.authenticated == false) return;
        if (stageidx - 1 < 0) return;

        Social.ReportScore(time, ScoreNames[stageidx - 1], (bool success) => {
            if (success == true) {
                
            }
        });
    }

    void ReloadAchievements()
    {
        if (Social.localUser.authenticated == false) return;
    }
    
}
