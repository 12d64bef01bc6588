/*
 * Loads scenes by their configured names. NewGame always starts at level1. continueGame maps the
 * saved "currentLevel" value 0 to 8 onto level1 to level9, and exitGame quits the application. If
 * the key is missing, continueGame reads it as 0 and loads level1. A value outside 0 to 8 loads
 * nothing. Only one check can match the saved value, so a single scene is requested.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class menuButtons : MonoBehaviour
{
    //  معرفی سطح های بازی
    public string level1;
    public string level2;
    public string level3;
    public string level4;
    public string level5;
    public string level6;
    public string level7;
    public string level8;
    public string level9;
    
    
    //  شروع بازی جدید
    public void NewGame()
    {
        SceneManager.LoadScene(level1);
    }
    
    public void continueGame()
    {
       // Each check reads the key again, and they all use the same default of 0.
       if(PlayerPrefs.GetInt("currentLevel", 0) == 0)
        {
            SceneManager.LoadScene(level1);
        }
         if(PlayerPrefs.GetInt("currentLevel", 0) == 1)
        {
            SceneManager.LoadScene(level2);
        }
        if(PlayerPrefs.GetInt("currentLevel", 0) == 2)
        {
            SceneManager.LoadScene(level3);
        }
        if(PlayerPrefs.GetInt("currentLevel", 0) == 3)
        {
            SceneManager.LoadScene(level4);
        }
        if(PlayerPrefs.GetInt("currentLevel", 0) == 4)
        {
            SceneManager.LoadScene(level5);
        }
        if(PlayerPrefs.GetInt("currentLevel", 0) == 5)
        {
            SceneManager.LoadScene(level6);
        }
        if(PlayerPrefs.GetInt("currentLevel", 0) == 6)
        {
            SceneManager.LoadScene(level7);
        }
        if(PlayerPrefs.GetInt("currentLevel", 0) == 7)
        {
            SceneManager.LoadScene(level8);
        }
        if(PlayerPrefs.GetInt("currentLevel", 0) == 8)
        {
            SceneManager.LoadScene(level9);
        }
    }
    

    public void exitGame()
    {
        // Quitting has no effect inside the editor.
        Application.Quit();
        
    }

       
}
