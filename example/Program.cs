// The start: plays the engine's part for one field and prints what a player would see each second.
using UnityEngine;
using UnityEngine.UI;

// The first argument sets the field's plot count, and three is used when none is given; the tests
// pass 2.
var field = new Transform { childCount = args.Length > 0 ? int.Parse(args[0]) : 3 };
var marker = new ObjectiveProjectorScript();
var next = new nextObjective { objective = new GameObject() };
var level = new Objectives
{
    missionCompletionString = "Field cultivated",
    missionCompletionText = new Text(),
    InstructionMsg = new GameObject(),
    audioSource = new AudioSource(),
    nextObjectiveS = next
};
level.objectives.objectivesToDo = new[] { field };
// At the stub's 50 steps per second, 250 steps give five simulated seconds.
for (int step = 1; step <= 250; step++)
{
    marker.Step();
    level.Step();
    // Every 50th step prints one line of state; with two plots, 1s shows 2, 2s shows 1 and 3s
    // shows 0.
    if (step % 50 == 0)
    {
        System.Console.WriteLine($"{step / 50}s: marker {marker.transform.localScale.x:0.00}, plots {field.childCount}, {level.objectiveStata}, text \"{level.missionCompletionText.text}\", message {level.InstructionMsg.activeSelf}, sounds {level.audioSource.shots}, next {next.objective.activeSelf}");
        // A plot is removed only after printing, so each line shows the count left by the previous
        // second, and the count stops at zero.
        if (field.childCount > 0)
            field.childCount--;
    }
}
