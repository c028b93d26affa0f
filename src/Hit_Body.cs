/*
 * Handles bullet hits on a body collider: damages the root object's Status5 if it has one, plays
 * impact audio, runs base handling, then shows floating text for Enemy or Deer tags. OnHit stores
 * the hit so CreateOrUseObj can place the text, which is kept in a list capped at MAX_OBJ and
 * destroyed after three seconds.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

public class Hit_Body : AS_BulletHiter
{
    #region Define variable.
    private const int MAX_OBJ = 200;
    private AS_Bullet bullet;
    public GameObject floating;
    private RaycastHit hit;
    private List<FloatingDamage> pooler = new List<FloatingDamage>();

    [SerializeField]
    public Canvas canvas;
    #endregion

    void Start ()
    {
        canvas = FindObjectOfType<Canvas>();
    }

    #region Initialization
    public override void OnHit(RaycastHit hit, AS_Bullet bullet)
    {
        if (this.RootObject.GetComponent<Status5>()) {
            // Random.Range with ints excludes its maximum, so the third argument is 0 or 1.
            this.RootObject.GetComponent<Status5>().ApplyDamage(
                bullet.Damage,
                bullet.transform.forward * bullet.HitForce,
                Random.Range(0, 2));
        }
        // Must be set before CreateOrUseObj runs, since it reads hit.point.
        this.hit = hit;
        AddAudio(hit.point);
        base.OnHit(hit, bullet);
        

        if (hit.collider.tag == "Enemy")
        {       
            CreateOrUseObj("+10");
        }

        if (hit.collider.tag == "Deer")
        {
            CreateOrUseObj("Saved");
        }

    }

    public void CreateOrUseObj(string text)
    {
        FloatingDamage floatingDamage;
        // Destroyed objects compare equal to null in Unity, so this drops expired entries and the
        // count reflects live ones.
        pooler.RemoveAll(f => f == null);
        if (pooler.Count < MAX_OBJ)
        {
            GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/FloatingDamage 1"));
            obj.transform.position = new Vector3(hit.point.x, transform.position.y, hit.point.z);
            obj.transform.SetParent(canvas.transform.root, true);
            floatingDamage = obj.GetComponent<FloatingDamage>();
            pooler.Add(floatingDamage);
        }
        else
        {
            // Reached only with MAX_OBJ live entries; if all are active, no text is shown.
            int totalActive = pooler.Where(f => f.gameObject.activeSelf).Count();
            if (totalActive == MAX_OBJ) return;

            floatingDamage = pooler.Where(f => !f.gameObject.activeSelf).First().GetComponent<FloatingDamage>();
            floatingDamage.gameObject.SetActive(true);
        }

        // Replaces the creation-time position with the screen point of this collider's transform.
        floatingDamage.transform.position = Camera.main.WorldToScreenPoint(transform.position);
        floatingDamage.TextDamage.text = text;
        floatingDamage.ShowMe();
        Destroy(floatingDamage.gameObject, 3f);
    }
    #endregion
}
