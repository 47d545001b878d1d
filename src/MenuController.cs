/*
 * Drives a main menu. On start it reads the saved "SoundOn" preference, writing "True" when it is
 * unset, and makes the icon sprite and the attached AudioSource match it. The sound button flips
 * that state and saves it. Other handlers load scene index 1 or open a URL and then call
 * AdManager.showAM, and Escape quits.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuController : MonoBehaviour
{
    public AudioClip bgSound;
    public Image soundIcon;
    public Sprite[] soundSprite = new Sprite[2];
    // Use this for initialization
    void Start()
    {

        // An empty result means the key was never written, so the first launch starts with sound
        // on.
        if (PlayerPrefs.GetString("SoundOn", string.Empty) == string.Empty)
        { PlayerPrefs.SetString("SoundOn", "True"); }
        string soundOnStatus = PlayerPrefs.GetString("SoundOn", string.Empty);
        if (soundOnStatus == "True")
        {

            soundIcon.sprite = soundSprite[0];
            GetComponent<AudioSource>().Play();

        }
        else
        {
            soundIcon.sprite = soundSprite[1];
            GetComponent<AudioSource>().Stop();

        }

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

    public void onClickPlay()
    {
        Application.LoadLevel(1);
    }

    public void onClickRate()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.dorronex.highway.real.bike.racing");
        AdManager.showAM();
    }
    public void onClickMore()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=DorroNex");
        AdManager.showAM();
    }

    public void onClickSound()
    {
        // The displayed sprite is the only record of the current state, and index 0 means sound
        // on.
        if (soundIcon.sprite == soundSprite[0])
        {
            soundIcon.sprite = soundSprite[1];
            GetComponent<AudioSource>().Stop();
            PlayerPrefs.SetString("SoundOn", "False");
            PlayerPrefs.Save();
        }
        else
        {
            soundIcon.sprite = soundSprite[0];
            GetComponent<AudioSource>().Play();
            PlayerPrefs.SetString("SoundOn", "True");
            PlayerPrefs.Save();
        }
    }


}
