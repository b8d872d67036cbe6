/*
 * Builds a chain of light objects from a prefab loaded in Start, laid from StartPos toward
 * FinishPos under one new parent object. Each light is placed Step toward FinishPos from the
 * previous one, then swung by Angle around Center, so the chain bends as it goes; _curPos carries
 * each position on to the next step.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class garland : MonoBehaviour {
    
    public GameObject StartPos;
    public GameObject FinishPos;
    /// <summary>
    /// Holds every light made, the first included; its count times Step bounds the loop.
    /// </summary>
    private List<GameObject> _light = new List<GameObject>();
    private Vector3 _direction;
    public GameObject Center;

    public float Angle;

	public float Step;

    private Vector3 _curPos;

    private UnityEngine.Object _res;

    private Color[] colors = new Color[] {new Color(1, 0, 185/255f,1), Color.green,new Color(0,213/255f,1,1),new Color(1,1,0,1) };

    private GameObject _ooo;
    private System.Random rnd = new System.Random();

	// Use this for initialization
	void Start () {
        // Must run before SetLight, which instantiates this resource.
        _res = Resources.Load("garland/garland");
        _direction = (FinishPos.transform.position - StartPos.transform.position).normalized;//направление вектора
        _curPos = StartPos.transform.position;
        SetLight();
	}

    void SetLight()
    {
        var garlandParent = new GameObject("garlandParent");
        garlandParent.transform.position = StartPos.transform.position + new Vector3(0, 10, 0);

        // The first light keeps the prefab's own colour and lifetime.
        var light = (GameObject)Instantiate(_res, _curPos, Quaternion.identity);
        light.transform.parent = garlandParent.transform;
        _light.Add(light);

        // Stops once a light lands within 5 units of FinishPos, or the lights span the straight way.
        while (Vector3.Distance(_curPos, FinishPos.transform.position) > 5 && _light.Count * Step < Vector3.Distance(StartPos.transform.position, FinishPos.transform.position))
        {
            var temp = (GameObject)Instantiate(_res, _curPos, Quaternion.identity);
            temp.transform.parent = garlandParent.transform;
            temp.particleSystem.startColor = colors[rnd.Next(colors.Length)];
            // Next(6) gives 0 to 5, so lifetimes run from 2 to 7 seconds.
            temp.particleSystem.startLifetime = rnd.Next(6)+2;
            _direction = (FinishPos.transform.position - temp.transform.position).normalized;//направление вектора
            temp.transform.position += _direction * Step;
            // Turns about the world up axis through Center.
            temp.transform.RotateAround(Center.transform.position, Vector3.up, Angle);
            _curPos = temp.transform.position;
            _light.Add(temp);
        }
    }
}
