/*
 * Orbits the camera around a target at a fixed distance: horizontal touch drags turn it about the
 * vertical axis while touchTrig is set, and otherwise it drifts slowly. x and y hold yaw and
 * pitch; Start seeds them from the current rotation, and drag frames rebuild rotation and position
 * from them. touchEnter and touchExit toggle touchTrig.
 */
using System;
using UnityEngine;

[System.Serializable, AddComponentMenu("Camera-Control/Mouse Orbit")]
public class CameraController : MonoBehaviour
{
    private float x;
    private float y;

    public Transform target;
    public float distance = 10f;
    public float xSpeed = 50f;
    public float ySpeed = 10f;
    public int yMinLimit = -8;
    public int yMaxLimit = 10;
    public bool istouch;
    public bool touchTrig;
    public int xsign = 1;

    public virtual void Start()
    {
        Vector3 v = this.transform.eulerAngles;
        x = v.y;
        y = v.x;

        Quaternion rotation = Quaternion.Euler(y, x, 0);
        Vector3 position = rotation * new Vector3(0, 0, -distance) + target.position;

        this.transform.rotation = rotation;
        this.transform.position = position;
    }

    public virtual void LateUpdate()
    {
        var cameraUp = this.transform.TransformDirection(Vector3.up);
        var targetUp = target.transform.TransformDirection(Vector3.up);
        // When the camera's up points against the target's up, the sign of horizontal drag is
        // reversed.
        if (!(Vector3.Dot(cameraUp, targetUp) >= 0))
        {
            xsign = -1;
        }
        else
        {
            xsign = 1;
        }
        foreach (Touch touch in Input.touches)
        {
            if (touch.phase == TouchPhase.Moved && touchTrig)
            {
                istouch = true;

                // Example: a 10-pixel drag with xSpeed 50 adds 10 * 50 * 0.02 = 10 degrees of yaw.
                x += xsign * touch.deltaPosition.x * xSpeed * 0.02f;

                Quaternion rotation = Quaternion.Euler(y, x, 0);
                Vector3 position = rotation * new Vector3(0, 0, -distance) + target.position;

                this.transform.rotation = rotation;
                this.transform.position = position;
            }
            else
            {
                istouch = false;
            }
        }
        // istouch reflects the last touch processed and keeps its old value on frames with no
        // touches.
        if (!istouch)
        {
            this.transform.RotateAround(target.transform.position, Vector3.up, 3 * Time.deltaTime);
            // RotateAround moves the transform directly, so x gets the same 3 degrees per second
            // to stay in step for the next drag.
            x += 3 * Time.deltaTime;
        }
    }

    public virtual void touchEnter()
    {
        Debug.Log("Enter");
        touchTrig = true;
    }

    public virtual void touchExit()
    {
        Debug.Log("Exit");
        touchTrig = false;
    }

    public virtual void Main()
    { }
}
