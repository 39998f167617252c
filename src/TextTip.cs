/*
 * Shows a text tip by taking a cached TextTipItem from the item template under this object and
 * setting its text.
 */
using System.Collections.Generic;
using UnityEngine;

public class TextTip : MonoBehaviour 
{
	//===========================================
	public TextTipItem item;
	private List<TextTipItem> _ItemList = new List<TextTipItem>();
	//===========================================
	public void Tip(string str)
	{
		ClientTools.GetOneCached<TextTipItem>(_ItemList, this.gameObject, item).SetText(str);
	}
}
