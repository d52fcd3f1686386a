/*
 * Loads achievement and leaderboard IDs from the bundled games-ids XML resource at startup,
 * activates the Play Games platform, and then uses Unity's Social API for sign-in, reporting and
 * showing screens. Start fills two ID arrays that SendAchievement and SendLeaderboard later index
 * by stage number, so stage n uses slot n-1. Reports are silently dropped while signed out, and
 * the show methods open a sign-in prompt instead.
 */
using UnityEngine;
using System;
using System.Xml;

public class GoogleService : MonoSingleton<GoogleService>
{
    private static Action<bool> authCallback;
    private static Action<bool> reportCallback;

    /// <summary>
    /// Slot k holds the achievement ID for stage k+1, filled from XML child nodes 1 to 100.
    /// </summary>
    private string[] AchievementNames = new string[100];
    /// <summary>
    /// Slot k holds the leaderboard ID for stage k+1, filled from XML child nodes 101 onward.
    /// </summary>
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

            // Starting at 1 skips the root's first child node.
            for (int i = 1; i < nodes.Count; ++i)
            {
                XmlNode node = nodes[i];
                if (node == null)
                {
                    SetTest("GoogleService Error 2");
                    return;
                }

                
                // For example, node 1 goes to AchievementNames[0], node 100 goes to
                // AchievementNames[99], and node 101 goes to ScoreNames[0].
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

        // The early returns above skip activation, but a root with no children still reaches it.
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
            // The callback runs when the result arrives, and on success the user details become
            // the debug text.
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
            // This is set right after the request starts, not when it finishes.
            SetTest("Authenticate ???");
        }
        else
        {
            SetTest("Already authenticate");
        }
    }

    public void SetTest(string str)
    {
        // Debug text is written only in test mode and never for an empty string.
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

        // Reporting 100 unlocks the achievement at once, and stage 1 maps to AchievementNames[0].
        // On success the achievements screen opens.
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

        // The time becomes the score for that stage, so stage 3 reports to ScoreNames[2].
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
