using UnityEngine;

public class BombMove : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Scrolls left at the shared game speed, frame-rate independent.
        transform.Translate(Vector3.left * GameManager._intance.speed * Time.deltaTime);
    }
}
