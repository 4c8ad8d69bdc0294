/*
 * Watches the first objective each frame: once the tracked transform has no children left, it
 * plays a sound, shows the instruction message and completion text, enables the next objective and
 * switches to OBJ2 so this runs only once. OBJ2 and OBJ3 trigger nothing here.
 */
using UnityEngine;
using UnityEngine.UI;


public class Objectives : MonoBehaviour
{

    public enum ObjectiveStata { OBJ1, OBJ2, OBJ3 };
    public ObjectiveStata objectiveStata;

    public ObjectivesFarming objectives = new ObjectivesFarming();

    public GameControllerScript gameControllerScriptS;

    public string missionCompletionString;
    public Text missionCompletionText;
    public nextObjective nextObjectiveS;
    public GameObject InstructionMsg;
    public AudioSource audioSource;
    public AudioClip CompleteSound;

    // Use this for initialization
    void Start()
    {
        objectiveStata = ObjectiveStata.OBJ1;
    }

    // Update is called once per frame
    void Update()
    {
        if (objectiveStata == ObjectiveStata.OBJ1)
        {
            if (objectives.ObjectiveCompleteCultivation())
            {
                audioSource.PlayOneShot(CompleteSound);
                InstructionMsg.SetActive(true);
                

                missionCompletionText.text = missionCompletionString;
                nextObjectiveS.EnableNextObjective();
                objectiveStata = ObjectiveStata.OBJ2;
            }
        }
        
    }

    

}

[System.Serializable]
public class ObjectivesFarming
{

    public Transform[] objectivesToDo;
    bool isObjectiveComplete;
    int index;
    
    public bool ObjectiveCompleteCultivation()
    {
                
        // Only the element at index is checked, and index is never changed here, so objectivesToDo
        // needs at least one element.
        if (objectivesToDo[index].childCount <= 0)
        {
            // The flag is never reset, so completion keeps being reported even if children are
            // added later.
            isObjectiveComplete = true;
        }
                

        return isObjectiveComplete;
    }

    public void ObjectiveFailed()
    {
    }
    
}
