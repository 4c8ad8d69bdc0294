/*
 * Pulses the object's X and Z scale: a repeating invoke flips the direction every second, and each
 * physics step adds or subtracts 0.05.
 */
using UnityEngine;

public class ObjectiveProjectorScript : MonoBehaviour {

    public Transform objectiveTransform;
    private bool up = true;
    private float counter = 150;
    
    private void changeSize()
    {
        up = !up;
	}

    // Use this for initialization
    void Start () {
        InvokeRepeating("changeSize", 1, 1);
        
	}
	
    void FixedUpdate()
    {
        
        if (up)
            counter += 0.05f;


        else
        counter -= 0.05f;

        // Height stays at 0.01, so the object remains flat.
        transform.localScale = new Vector3(counter, 0.01f, counter);

    }

}
