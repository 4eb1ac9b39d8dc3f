/*
 * Serializable record pairing a string key with a character limit; ToString reports only the
 * limit.
 */
using UnityEngine;
using XLua;
					
[System.Serializable]
[Hotfix]
public class UIInputRecord
{
    //key
    public string _key;
    
    //输入限制
    public int _characterLimit;
    
    public override string ToString()
    {
        return "_characterLimit：" + _characterLimit;
    }
}
