using UnityEngine;

/// <summary>
/// Unity component; Back is public so a UI button event can be bound to it.
/// </summary>
public class backScript : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }



    public void  Back()
    {
        Application.LoadLevel("main_menu");
    }
}
