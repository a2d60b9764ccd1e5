/*
 * Turns input into first-person movement each frame: mouse motion adds up into yaw for the body
 * and pitch for the head only, and axis input becomes velocity along the body's facing.
 */
using UnityEngine;


public class PlayerController : MonoBehaviour
{
    public float speed = 60000.0f;
    public float jumpPower = 30000.0f;

    public float mouseSensivity = 10000.0f;
    float lookLock = 50f;
    public GameObject head;
    Rigidbody rigidbody;
    float headHorizontal;
    float headVertical;
    
    
    // Start is called before the first frame update
    void Start()
    {
        rigidbody = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        float forwardSpeed = Input.GetAxis("Vertical") * speed;
        float sideSpeed = Input.GetAxis("Horizontal") * speed;

        float horizontalMouse = Input.GetAxis("Mouse X") * Time.deltaTime * mouseSensivity;
        float verticalMouse = Input.GetAxis("Mouse Y") * Time.deltaTime * mouseSensivity;


        headHorizontal += horizontalMouse;
        headVertical += verticalMouse;
        // Pitch stays within ±50 degrees.
        headVertical = Mathf.Clamp(headVertical, -lookLock, lookLock);
       
        // Negated because a positive X Euler angle tilts downward in Unity.
        head.transform.eulerAngles = new Vector3(-headVertical, head.transform.eulerAngles.y, 0);
        transform.eulerAngles = new Vector3(0, headHorizontal);
        
        // Clearing spin keeps collisions from turning the body away from the mouse yaw.
        GetComponent<Rigidbody>().angularVelocity = Vector3.zero;

        // Keeping velocity.y lets gravity and jumps carry on under movement input.
        GetComponent<Rigidbody>().velocity = transform.rotation * (new Vector3(sideSpeed, rigidbody.velocity.y, forwardSpeed));

        RaycastHit hit;
        Physics.Raycast(new Ray(transform.position, -transform.up), out hit, 2f);
        
        // A jump needs the ray to hit something within 2 units below.
        if (hit.collider && Input.GetKeyDown(KeyCode.Space))
        {
            rigidbody.AddForce(transform.up * jumpPower);
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Tag")
        {
            this.gameObject.transform.position = new Vector3(-1, 2, 18);
        }
    }
}
