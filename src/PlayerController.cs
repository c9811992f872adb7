using UnityEngine;
using UnityEngine.UI;

public class PlayerController : MonoBehaviour
{
    // Start is called beforea the first frame update
    public Rigidbody rb;
    public Text score;
    public GameObject prefab;
    private float force;
    private int count;
    private float targetTime;
    void Start()
    {   
        force = 0.2f;
        count = 15000;
        targetTime = 10.0f;
    }

    // Update is called once per frame
    void Update()
    {
        // The else-if chain applies only one arrow per frame, checked in order down, up, left,
        // right.
        if(Input.GetKey(KeyCode.DownArrow))
        {
            rb.AddForce(new Vector3(0,0,-force));
        }
        else if(Input.GetKey(KeyCode.UpArrow))
        {
            rb.AddForce(new Vector3(0,0,force));
        }
        else if(Input.GetKey(KeyCode.LeftArrow))
        {
            rb.AddForce(new Vector3(-force,0,0));
        }
        else if(Input.GetKey(KeyCode.RightArrow))
        {
            rb.AddForce(new Vector3(force,0,0));
        }
        // Countdown is in milliseconds, so 15000 is 15 seconds; the cast drops fractions, e.g. a
        // 16.7 ms frame subtracts 16.
        count-=(int)(Time.deltaTime*1000);
        score.text = count.ToString();
        if(count<0)
        {
            score.text = "Game Over!";
#if UNITY_EDITOR
            UnityEditor.EditorApplication.isPlaying = false; 
#endif
        }
        targetTime -= Time.deltaTime;
        if(targetTime<0f)
        {
            // Adding 10 rather than resetting carries any overshoot into the next interval.
            targetTime += 10.0f;
            print("creating prefab");
            Vector3 spawnPos;
            // Retries until the spot is at least 2 units from the ball, within ±4.5 on x and z.
            do{
                spawnPos = new Vector3(Random.Range(-4.5f,4.5f),1f,Random.Range(-4.5f,4.5f));
            }while(Vector3.Distance(spawnPos, this.transform.position)<2f);
            Instantiate(prefab,spawnPos,Quaternion.identity);
        }
    }

    private void OnTriggerEnter(Collider other) 
    {
        if(other.gameObject.CompareTag("Obstacle"))
        {
           other.gameObject.SetActive(false);
           // Doubles on every pickup: 0.2, 0.4, 0.8, and so on.
           force *=2;
           count += 10000;   
           score.text = count.ToString();
           print("obstacle removed");
        }

    }
}
