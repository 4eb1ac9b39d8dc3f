/*
 * Asset holding a list of input records, each keyed by string.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
			
[Hotfix]
public class UIInputDatas : ScriptableObject
{
    public List<UIInputRecord> UIInputRecords;
}
