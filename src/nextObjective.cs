/*
 * Switches on the GameObject held in objective once EnableNextObjective is called.
 */
using UnityEngine;

public class nextObjective : MonoBehaviour
{
    public GameObject objective;

    public void EnableNextObjective()
    {
        objective.SetActive(true);
    }
}
