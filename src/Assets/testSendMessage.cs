using UnityEngine;

public class testSendMessage: MonoBehaviour
{
    int count = 0;

    // Start is called before the first frame update
    void Start()
    {
        InvokeRepeating("sendChangeMessage",0.0f,1.0f);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void sendChangeMessage(){
        switch(count){
            case 0:
            gameObject.SendMessage("msgFace","normal");
            break;
            
            case 1:
            gameObject.SendMessage("msgFace","sad");
            break;

            case 2:
            gameObject.SendMessage("msgFace","angry");
            // Set to -1 so the increment below wraps it to 0. This cycles normal, sad, angry once
            // per second.
            count = -1;
            break;

        }
        count++;
    }

}
