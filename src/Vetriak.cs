/*
 * Spins the object around its local Y axis at a random whole speed of 80 to 99 degrees per second,
 * chosen in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class Vetriak : MonoBehaviour
{
    int Speed;
    
    public virtual void Start()
    {
        Speed = UnityEngine.Random.Range(80, 100);
    }
    
    public virtual void Update()
    {
        transform.rotation = transform.rotation * Quaternion.Euler(0, 0 - (Speed * Time.deltaTime), 0);
    }
    
    public virtual void Main()
    {
    }
}
