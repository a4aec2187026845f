/*
 * Debug control that moves between levels with the mouse wheel by posting a StartLevel request to
 * the input context.
 */
using Entitas;
using UnityEngine;

public class CheatsController : MonoBehaviour
{
    Contexts _contexts;


    void Awake ()
    {
        _contexts = Contexts.sharedInstance;
    }


    void Update()
    {
        if (_contexts.game.hasCurrentLevel)
        {
            // Scrolling up goes to the next level only if it exists. With 5 levels configured,
            // level 3 goes to 4, and level 4 stays because 5 is not below 5.
            if (Input.mouseScrollDelta.y > 0 && _contexts.game.currentLevel.Value + 1 < _contexts.game.levelsConfig.Value.Length)
            {
                _contexts.input.CreateEntity().AddStartLevel(_contexts.game.currentLevel.Value + 1);
            }
            else if (Input.mouseScrollDelta.y < 0 && _contexts.game.currentLevel.Value > 0)
            {
                // Scrolling down stops at level 0.
                _contexts.input.CreateEntity().AddStartLevel(_contexts.game.currentLevel.Value - 1);
            }
        }
    }
}
