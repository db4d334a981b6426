using UnityEngine;

public class ChangeModes : MonoBehaviour
{
    /// <summary>
    /// True means hands mode, false means box-cutter mode; OpenBox and PullItemOut read this flag
    /// to decide what a click does.
    /// </summary>
    public bool BoolEnabled = true;

    public GameObject Btn1;
    public GameObject Text1;
    public GameObject Btn2;
    public GameObject Text2;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Flips the mode and swaps which button and label pair is visible, so exactly one pair shows
    /// at a time.
    /// </summary>
    public void ChangeMode()
    {
        if(BoolEnabled)
        {
            BoolEnabled = false;

            Btn1.SetActive(false);
            Text1.SetActive(false);
            Btn2.SetActive(true);
            Text2.SetActive(true);
        }
        else
        {
            BoolEnabled = true;

            Btn1.SetActive(true);
            Text1.SetActive(true);
            Btn2.SetActive(false);
            Text2.SetActive(false);
        }
        
    }
}

public class LoadTimer : MonoBehaviour
{
    public string sceneString;
    public float seconds = 6.0f;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Nothing stops the timer after it reaches zero, so LoadScene is requested on every frame
        // until the scene actually unloads.
        seconds -= Time.deltaTime;
        if(seconds <= 0)
        {
            UnityEngine.SceneManagement.SceneManager.LoadScene(sceneString);
        }
    }
}

public class OpenBox : MonoBehaviour
{
    public GameObject rippedTape;
    public GameObject modeController;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseDown()
    {
        // Tape can only be ripped in hands mode; the intact box hides itself and the ripped tape
        // takes its place.
        if(modeController.GetComponent<ChangeModes>().BoolEnabled)
        {
            rippedTape.SetActive(true);
            gameObject.SetActive(false);
        }
        else
        {
            Debug.Log("You can't use your hands to rip the packing tape open.");
        }
        
    }
}

public class PullItemOut : MonoBehaviour
{
    public GameObject box;
    public GameObject item;
    public GameObject modeController;
    public GameObject donePanel;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseDown()
    {
        // The item only comes out in cutter mode, which is the opposite check from OpenBox.
        if(modeController.GetComponent<ChangeModes>().BoolEnabled)
        {
            Debug.Log("Are you sure you can use box cutters to get the item out of the box?");
        }
        else
        {
            item.SetActive(true);
            donePanel.SetActive(true);
            box.SetActive(false);
        }
    }
}

public class SceneButton : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// The scene name comes from the button's OnClick argument and must be in the build settings.
    /// </summary>
    public void LoadSceneByBtn(string scenestring)
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(scenestring);
    }
}
