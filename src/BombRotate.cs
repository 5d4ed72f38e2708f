using UnityEngine;

public class BombRotate : MonoBehaviour
{
    float rSpeed;
    public float minSpeed;
    public float maxSpeed;
    // Start is called before the first frame update
    void Start()
    {
        // The spin rate is picked once per object; Random.Range with floats includes both ends.
        rSpeed = Random.Range(minSpeed,maxSpeed);
    }

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(Vector3.forward * rSpeed *Time.deltaTime);
    }
}
