using UnityEngine;

public class BearBehaviour : MonoBehaviour
{
    public Transform farLineEnd, nearLineEnd;
    public bool playerIsFar, playerIsNear;
    GameObject eyes;
    Animator anim;
    void Start()
    {
        anim = GetComponent<Animator>();
    }

    void Update()
    {
        // Runs before Roar so Roar reads this frame's flags.
        Raycasting();
        Roar();
    }

    void Raycasting()
    {
        Debug.DrawLine(transform.position, farLineEnd.position, Color.green);
        Debug.DrawLine(transform.position, nearLineEnd.position, Color.red);
        // A hit converts to true when a Player-layer collider crosses the segment; a missing layer
        // name gives -1, and 1 << -1 selects layer 31.
        playerIsFar = Physics2D.Linecast(transform.position, farLineEnd.position, 1 << LayerMask.NameToLayer("Player"));
        playerIsNear = Physics2D.Linecast(transform.position, nearLineEnd.position, 1 << LayerMask.NameToLayer("Player"));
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
