/*
 * Handles head hits: applies triple bullet damage to the root's Status5, if any, passing 2 where
 * body hits pass 0 or 1.
 */
using UnityEngine;

public class Hit_Head : AS_BulletHiter
{
    public override void OnHit(RaycastHit hit, AS_Bullet bullet)
    {
        if (this.RootObject.GetComponent<Status5>()) {
            this.RootObject.GetComponent<Status5>().ApplyDamage(bullet.Damage * 3, bullet.transform.forward * bullet.HitForce, 2);
        }
        AddAudio(hit.point);
        base.OnHit(hit, bullet);
    }
}
