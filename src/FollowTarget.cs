/*
 * Steers this object's NavMeshAgent each frame toward the door of the bus that is active at
 * startup.
 */
using UnityEngine;

public class FollowTarget : MonoBehaviour
{
    public GameObject bus1;
    public GameObject bus2;
    public GameObject bus3;
    public GameObject bus4;
    public Transform bus1door;
    public Transform bus2door;
    public Transform bus3door;
    public Transform bus4door;
    public Transform my_player;

    // Start is called before the first frame update
    void Start()
    {
        // Later checks overwrite earlier ones, so the last active bus wins; if none is active,
        // my_player keeps its previous value.
        if (bus1.activeInHierarchy == true)
        {
            my_player = bus1door;
        }
        if (bus2.activeInHierarchy == true)
        {
            my_player = bus2door;
        }
        if (bus3.activeInHierarchy == true)
        {
            my_player = bus3door;
        }
        if (bus4.activeInHierarchy == true)
        {
            my_player = bus4door;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Reassigning every frame lets the agent follow a moving door.
        GetComponent<NavMeshAgent>().destination = my_player.position;

    }
}
