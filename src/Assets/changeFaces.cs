/*
 * Swaps the SpriteRenderer's sprite on the same GameObject among ten public face sprites, chosen
 * by a lowercase name string; Start shows normalFace and msgFace forwards names to changeFace.
 */
using UnityEngine;

public class changeFaces: MonoBehaviour
{
    public Sprite normalFace, sadFace, surprisedFace, happyFace, loveFace, laughtingFace, embarassedFace, sleepingFace, angryFace, smilingFace;

    // Start is called before the first frame update
    void Start()
    {
        SpriteRenderer sr = GetComponent<SpriteRenderer>();

        sr.sprite = normalFace;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void changeFace(string face){
        SpriteRenderer sr = GetComponent<SpriteRenderer>();

        // Exact, case-sensitive match on the name; any other string, including null, matches no
        // case and leaves the current sprite unchanged.
        switch(face){
            case "normal":
            sr.sprite = normalFace;
            break;

            case "sad":
            sr.sprite = sadFace;
            break;

            case "surprised":
            sr.sprite = surprisedFace;
            break;

            case "happy":
            sr.sprite = happyFace;
            break;

            case "love":
            sr.sprite = loveFace;
            break;

            case "laughting":
            sr.sprite = laughtingFace;
            break;

            case "embarassed":
            sr.sprite = embarassedFace;
            break;

            case "sleeping":
            sr.sprite = sleepingFace;
            break;

            case "angry":
            sr.sprite = angryFace;
            break;

            case "smiling":
            sr.sprite = smilingFace;
            break;
        }
    }
    /// <summary>
    /// Entry point for SendMessage, as testSendMessage calls it with one face name per second.
    /// </summary>
    void msgFace(string face){
        changeFace(face);
    }

}
