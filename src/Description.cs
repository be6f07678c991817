/*
 * Shows the current level's description, and a Skip click resumes time and destroys the whole root
 * object unless paused, game over or parking complete.
 */
using UnityEngine;

public class Description : MonoBehaviour {
	
	void Start () {
		if (this.gameObject.name.Contains ("Description"))
        {
			// Level 1 reads index 0 of the description list.
			this.GetComponentInChildren<UILabel>().text = Constants.DescriptionPerLevel[PlayerPrefs.GetInt("CurrentLevel", 0) - 1];	
		}
	}
	
	void OnClick () {
        switch (this.gameObject.name)
        {
            case "Skip":
                if (!Constants.isGamePause && !Constants.isGameOver && !Constants.isParkingComplete)
                {
                    Time.timeScale = 1;
                    Destroy(transform.root.gameObject);
                }
                break;
            default:
                break;
        }
	}

	void Update(){
	}

	public void SelfDestroy(){
		Time.timeScale = 1;
		// Time resumes at once; the object goes after three seconds.
		Destroy (gameObject ,3.0f);
	}
}        
