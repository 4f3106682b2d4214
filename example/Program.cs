// The start: plays the engine's part for one scene and a click.
using UnityEngine;
new GameObject().AddComponent<GM>();
new GameObject().tag = "Particle";
var button = new GameObject().AddComponent<btn_loadScene>();
button.scene = btn_loadScene.SCENE.GAME1;
MonoBehaviour.Frame(0.1f);
button.gameObject.SendMessage("OnMouseDown");
while (Application.loadedLevelName == null)
{
    MonoBehaviour.Frame(0.1f);
    Console.WriteLine("scale " + button.transform.localScale.x);
}
Console.WriteLine("loaded " + Application.loadedLevelName);
