/*
 * Stretches the sprite at Start so it fills the main orthographic camera's view, scaling x and y
 * separately, so the sprite's aspect ratio is not kept.
 */
using UnityEngine;

public class reScale: MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        ResizeSpriteToScreen();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void ResizeSpriteToScreen(){
        SpriteRenderer sr = GetComponent<SpriteRenderer>();
        if (sr == null) return;

        transform.localScale = new Vector3(1,1,1);

        float width = sr.sprite.bounds.size.x;
        float height = sr.sprite.bounds.size.y;

        float worldScreenHeight = Camera.main.orthographicSize * 2;
        // Example: orthographicSize 5 gives height 10; at 1920x1080 the width is 10/1080*1920 ≈
        // 17.78 units, so a 2x1 sprite gets scale (8.89, 10, 1).
        float worldScreenWidth = worldScreenHeight / Screen.height * Screen.width;
        
        Vector3 xWidth = transform.localScale;
        xWidth.x = worldScreenWidth / width;
        transform.localScale = xWidth;

        Vector3 yHeight = transform.localScale;
        yHeight.y = worldScreenHeight / height;
        transform.localScale = yHeight;
    }

}
