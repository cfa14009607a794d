using System;
using System.IO.Ports; 
using UnityEngine;

public class SerialTest1 : MonoBehaviour
{

    /// <summary>
    /// Static, so every instance shares one port; a second Start would call Open again on it.
    /// </summary>
    public static SerialPort sp = new SerialPort("COM3", 115200);

    // Use this for initialization
    void Start()
    {
        sp.Open();//open the serial port first 
        sp.ReadTimeout = 5;//sets the timeout value before reporting error 
        InvokeRepeating("readData", 0.5f, 0.5f);
    }

    // Update is called once per frame
    void Update()
    {
        if (sp.IsOpen)
        {
            try
            {
                // ReadLine throws TimeoutException after 5 ms without a full line; the empty catch
                // drops it, so frames without data log nothing.
                UnityEngine.Debug.Log(sp.ReadLine()); //prints the serial buffer to console 

            }
            catch (TimeoutException)
            { }
        }
    }

    void readData()
    {
        try
        {
            UnityEngine.Debug.Log(sp.ReadLine());
        }
        catch (TimeoutException)
        { }
    }
}
