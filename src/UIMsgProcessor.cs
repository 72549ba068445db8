using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the UI scripts that act on taps: a tap on any object is handed to every processor,
/// with sender set to the tapped object.
/// </summary>
public abstract class UIMsgProcessor : MonoBehaviour
{
    private static readonly List<UIMsgProcessor> mProcessors = new List<UIMsgProcessor>();
    protected GameObject sender;

    protected void Awake()
    {
        mProcessors.Add(this);
    }

    protected void OnDestroy()
    {
        mProcessors.Remove(this);
    }

    public abstract void process();

    // NGUI sends OnClick to the tapped object.
    private void OnClick()
    {
        foreach (UIMsgProcessor processor in mProcessors.ToArray())
        {
            processor.sender = gameObject;
            processor.process();
        }
    }
}
