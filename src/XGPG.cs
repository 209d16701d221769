/*
 * Wraps Google Play Games services for the UI. Start makes Play Games the active Social platform.
 * Public methods then sign in and out, post a score to one leaderboard, unlock three achievements,
 * increment two, and open the achievements or leaderboard screens. The casts of Social.Active to
 * PlayGamesPlatform rely on Activate having run first. XPlayerLoggedIn changes only through
 * XGPGLogIn and XGPGLogOut, while the achievement methods check Social.localUser.authenticated
 * directly.
 */
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;

public class XGPG : MonoBehaviour {
  
  /// <summary>
  /// Set by the login callback and cleared on logout; nothing in this class reads it.
  /// </summary>
  public bool XPlayerLoggedIn;
  
  


	void Start () {
	GooglePlayGames.PlayGamesPlatform.Activate ();
    
	}
	
	
	//Leaderboard
	private string leaderboard = "LEADERBOARD_ID_PLACEHOLDER";
	
	/// <summary>
	/// Posts the fixed value 9500 to the leaderboard.
	/// </summary>
	public void XXX(){
	XPostPoints(9500);
	}
	
	public void XPostPoints(long XXP) {
      // Runs without an authentication check. When the report succeeds, the callback opens the
      // leaderboard UI; otherwise it only logs.
      Social.ReportScore (XXP, leaderboard, success => {
            if (success) {
                ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI (leaderboard);
            } else {
                Debug.Log ("Login failed for some reason");
            }
        });
    }

    //Unlock Achievement
	
	private string achievement = "ACHIEVEMENT_1_ID_PLACEHOLDER";
	
	public void XAchivement1 () {
        if (Social.localUser.authenticated) {
        // Progress 100.0 marks the achievement as fully reached. When the user is not
        // authenticated, the call is skipped with no log.
        Social.ReportProgress (achievement, 100.0, success => {
                if (success) {
                    Debug.Log("You've successfully logged in");
                } else {
                    Debug.Log("Login failed for some reason");
                }
            });
        }
    }
	
	private string achievement2 = "ACHIEVEMENT_2_ID_PLACEHOLDER";
	
	public void XAchivement2 () {
        if (Social.localUser.authenticated) {
        Social.ReportProgress (achievement2, 100.0, success => {
                if (success) {
                    Debug.Log("You've successfully logged in");
                } else {
                    Debug.Log("Login failed for some reason");
                }
            });
        }
    }
	
	private string achievement3 = "ACHIEVEMENT_3_ID_PLACEHOLDER";
	
	public void XAchivement3 () {
        if (Social.localUser.authenticated) {
        Social.ReportProgress (achievement3, 100.0, success => {
                if (success) {
                    Debug.Log("You've successfully logged in");
                } else {
                    Debug.Log("Login failed for some reason");
                }
            });
        }
    }
	
	public void XShowAchievements() {
       // Checks authentication through PlayGamesPlatform.Instance rather than Social.localUser.
       if (GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated) {
            // Show achievements 
            GooglePlayGames.PlayGamesPlatform.Instance.ShowAchievementsUI();
        } else {
            Debug.Log("Cannot show Achievements, not logged in");
        }
    }
	
	
	
	//Incremental achievements
	public int incrementalCount = 5;
	private string incremental = "INCREMENTAL_ACHIEVEMENT_1_ID_PLACEHOLDER";
	
	/// <summary>
	/// The step counts are literals: 5 here and 1 in XIncrementalReached2. Both callbacks ignore
	/// the result.
	/// </summary>
	public void XIncrementalReached() {
        if (Social.localUser.authenticated) {
            ((PlayGamesPlatform)Social.Active).IncrementAchievement(incremental, 5, success => {});
        }
    }
	
	private string incremental2 = "INCREMENTAL_ACHIEVEMENT_2_ID_PLACEHOLDER";
	
	public void XIncrementalReached2() {
        if (Social.localUser.authenticated) {
            ((PlayGamesPlatform)Social.Active).IncrementAchievement(incremental2, 1, success => {});
        }
    }

	
	
	//log in
	
	public void XGPGLogIn(){
		// The result arrives in the callback, so XPlayerLoggedIn is only updated after
		// authentication finishes.
		Social.localUser.Authenticate((bool success) => {
		if (success) {
		XPlayerLoggedIn = true;
		Debug.Log("You've successfully logged in");
		} else {
		XPlayerLoggedIn = false;
		Debug.Log("Login failed for some reason");
		}
		});
	}
	
	//log out
	
	public void XGPGLogOut() {
	// The flag is cleared before SignOut is called.
	XPlayerLoggedIn = false;
	((PlayGamesPlatform)Social.Active).SignOut();
	}
	
	
	
	//show specific Leaderboard
	public void XGPGShowSpecifcLeaderBoard() {
	((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard);
	}
	




	public void OnGUI(){
	}


}
