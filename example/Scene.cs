using UnityEngine;

// Plays the scene: builds the face object as the editor would, then runs it as the player does.
public static class Scene
{
    public static GameObject Build()
    {
        GameObject go = new GameObject();
        go.AddComponent<SpriteRenderer>();
        changeFaces faces = go.AddComponent<changeFaces>();
        // Every public field gets a sprite named after itself, 2 by 1 units, so face names printed
        // or asserted are the field names.
        foreach (var field in typeof(changeFaces).GetFields())
            field.SetValue(faces, new Sprite { name = field.Name, bounds = new Bounds { size = new Vector3(2, 1, 0) } });
        go.AddComponent<reScale>();
        go.AddComponent<testSendMessage>();
        return go;
    }

    static void Main()
    {
        GameObject go = Build();
        go.Start();
        // Each Run fires whatever falls due up to t, including t = 0.
        for (int t = 0; t < 4; t++)
        {
            go.Run(t);
            Vector3 scale = go.transform.localScale;
            Console.WriteLine($"{t} s: {go.GetComponent<SpriteRenderer>().sprite.name}, scale {scale.x} x {scale.y}");
        }
    }
}
