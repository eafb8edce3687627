/*
 * Erases all saved preferences, then reloads the active scene so every script starts again from
 * defaults.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class deleteSave : MonoBehaviour
{

        public void delete()
        {
        PlayerPrefs.DeleteAll();
        SceneManager.LoadScene(SceneManager.GetActiveScene().name, LoadSceneMode.Single);
        }
    }
