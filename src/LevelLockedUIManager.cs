/*
 * Scene-level singleton that keeps a list of LevelLockedUIElement objects and calls UpdateStep on
 * each of them on every FixedUpdate. Elements register through AddLevelLockedUIElement, which
 * initializes the list itself, so registering works even before this manager's Awake has run. The
 * list is cleared when the manager is destroyed.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelLockedUIManager : MonoBehaviour
{
    //
    //  Instance
    //
    private static LevelLockedUIManager     instance;
    public static LevelLockedUIManager      Instance
    {
        get
        {
            if (instance == null)
            {
                // Found by a scene search and cached; while no manager exists this returns null
                // and searches again on every access.
                instance = FindObjectOfType<LevelLockedUIManager>();
            }

            return instance;
        }
    }

    //
    //  Fields
    //
    private List<LevelLockedUIElement>      levelLockedElements;
    private bool                            initialized = false;

    //
    //  Handlers
    //
    private void Awake()
    {
        Init();
    }

    //
    //  Helpers
    //
    private void Init()
    {
        if (initialized == true)
            return;

        levelLockedElements = new List<LevelLockedUIElement>();
        initialized = true;
    }

    //
    //  Event Handlers
    //
    private void FixedUpdate()
    {
        for (int i = 0; i < levelLockedElements.Count; i++)
        {
            // Destroyed or null entries are never removed here, only skipped.
            if (levelLockedElements[i] != null)
            {
                levelLockedElements[i].UpdateStep();
            }
        }
    }

    public void AddLevelLockedUIElement(LevelLockedUIElement element)
    {
        if (element == null)
            return;

        // The element may register before this manager's Awake has run.
        Init();
        levelLockedElements.Add(element);
    }


    private void OnDestroy()
    {
        levelLockedElements.Clear();
    }


}
