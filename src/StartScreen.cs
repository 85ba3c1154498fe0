/*
 * Waits four seconds after the component starts, then loads the scene at build index 8.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class StartScreen : MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(4);
        Application.LoadLevel(8);
    }

    public virtual void Update()
    { }

    public virtual void Main()
    { }
}
