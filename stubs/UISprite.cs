// Stand-in for NGUI's UISprite: it keeps the sprite's name and draws nothing.
using UnityEngine;

public class UISprite : MonoBehaviour
{
    public string spriteName;
}
