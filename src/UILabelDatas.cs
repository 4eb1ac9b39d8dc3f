/*
 * Asset holding a list of label layout records keyed by string.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
			
[Hotfix]
public class UILabelDatas : ScriptableObject
{
    public List<UILabelRecord> UILabelRecords;

}
