/*
 * Stores the name-parsed id of the last "wawa" object entering this trigger, then destroys it a
 * second later.
 */
using UnityEngine;

public class GotWaWa : LuaBehaviour
{
    public int GotId;

    void OnTriggerEnter( Collider other )
    {
        if(other.CompareTag( "wawa" ))
        {            
            GotId = int.Parse( other.name );
            Debugger.Log("掉进奖池成功");
            Destroy(other.gameObject, 1f);
        }     
    }
}
