/*
 * Each frame, the bear casts two 2D lines from its position to a far and a near end point, looking
 * only for the Player layer, and stores the two hits in public flags. A far hit fires the Roar
 * animator trigger. A near hit shows the eyes object and fires Fear, and no near hit hides the
 * eyes.
 */
using UnityEngine;

public class BearBehaviour : MonoBehaviour
{
    public Transform farLineEnd, nearLineEnd;
    public bool playerIsFar, playerIsNear;
    public GameObject eyes;
    Animator anim;
    void Start()
    {
        anim = GetComponent<Animator>();
    }

    void Update()
    {
        Raycasting();
        // Roar and Fear run after Raycasting, so they read this frame's flags.
        Roar();
        Fear();
    }

    void Raycasting()
    {
        Debug.DrawLine(transform.position, farLineEnd.position, Color.green);
        Debug.DrawLine(transform.position, nearLineEnd.position, Color.red);
        playerIsFar = Physics2D.Linecast(transform.position, farLineEnd.position, LayerMask.GetMask("Player"));
        playerIsNear = Physics2D.Linecast(transform.position, nearLineEnd.position, LayerMask.GetMask("Player"));
    }

    void Roar()
    {
        if (playerIsFar)
        {
            anim.SetTrigger("Roar");
            print("Roar");
            Debug.Log("Roar");
        }
    }

    void Fear()
    {
        if (playerIsNear)
        {
            eyes.SetActive(true);
            anim.SetTrigger("Fear");
        }
        else
        {
            eyes.SetActive(false);
        }
    }
}
