// Stand-in for NGUI's UILabel: holds the text that it would show.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}
