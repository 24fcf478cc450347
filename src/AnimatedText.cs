/*
 * Types out a mission statement one letter at a time. A coroutine started in Start wakes every
 * 0.05 seconds and puts a longer prefix of the current string into the UI text.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class AnimatedText : MonoBehaviour
{
    public Text TextArea;
    public string[] MissionStateMent;
    private int stringIndex;
    private int CharterIndex;
    void Start()
    {
        StartCoroutine("WaitForNextLetter");
    }
    IEnumerator WaitForNextLetter()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.05f);
            // Using <= lets the last step show the whole string, because Substring(0, Length) is
            // valid.
            if (CharterIndex <= MissionStateMent[stringIndex].Length)
            {
                TextArea.text = MissionStateMent[stringIndex].Substring(0, CharterIndex);
                CharterIndex++;
            }
        }
    }
    IEnumerator ClearingScreen()
    {
        yield return new WaitForSeconds(5);
        gameObject.SetActive(false);
    }
    void Update()
    {

    }
}
