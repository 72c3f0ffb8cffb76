using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;

/// <summary>
/// The host's part: starts the engine at scene Zastavka on a 1280x720 screen, takes one command a line and prints
/// what the screen shows, the clips played and the scenes loaded.
/// </summary>
public static class Igra
{
	public static void Main()
	{
		Console.OutputEncoding = Encoding.UTF8;
		Console.Write(Start("PlayerPrefs.txt"));
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null) Console.Write(Komanda(line));
	}

	/// <summary>Reads the PlayerPrefs file and loads the first scene, as a start of the program does.</summary>
	public static string Start(string prefsFile)
	{
		PlayerPrefs.Open(prefsFile);
		Engine.BuildScene = Sceny.Postroit;
		Engine.QuitRequested = false;
		Time.timeScale = 1;
		Array.Clear(Input.mouseButtons);
		Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2, 0);
		Engine.LoadScene("Zastavka");
		return Sobytia();
	}

	public static string Komanda(string line)
	{
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return "";
		StringBuilder vivod = new StringBuilder();
		switch (w[0])
		{
			case "wait": Kadry((int)Math.Round(Chislo(w[1]) / Engine.FrameStep)); break;
			case "frames": Kadry(int.Parse(w[1])); break;
			case "click":
			case "hover":
			case "leave":
				GameObject knopka = Engine.Find(w[1]);
				if (knopka == null) return "no object " + w[1] + "\n";
				if (w.Length == 4) Input.mousePosition = new Vector3(Chislo(w[2]), Chislo(w[3]), 0);
				else if (w[0] == "click") Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2, 0);
				if (w[0] == "leave") Engine.Send(knopka, "OnMouseExit");
				else if (Engine.Shown(knopka))
				{
					Engine.Send(knopka, "OnMouseOver");
					if (w[0] == "click")
					{
						Engine.Send(knopka, "OnMouseDown");
						Engine.Send(knopka, "OnMouseUp");
					}
				}
				if (w[0] == "click") Kadry(1);
				break;
			case "key":
				Input.keysDown.Add((KeyCode)Enum.Parse(typeof(KeyCode), w[1]));
				Kadry(1);
				break;
			case "mouse": Input.mousePosition = new Vector3(Chislo(w[1]), Chislo(w[2]), 0); break;
			case "hold":
			case "release": Input.mouseButtons[w[1] == "left" ? 0 : 1] = w[0] == "hold"; break;
			case "hit":
			case "coin":
			case "finish":
			case "fall":
				GameObject car = Engine.Find("car");
				if (car == null) return "no car here\n";
				if (!Fizika(car, w[0], w.Length > 1 ? w[1] : null)) return "nothing to " + w[0] + "\n";
				Kadry(1);
				break;
			case "show": vivod.Append(Ekran()); break;
			case "look":
				GameObject obekt = Engine.Find(w[1]);
				if (obekt == null) return "no object " + w[1] + "\n";
				vivod.Append(Vid(obekt));
				break;
			case "quit": Engine.QuitRequested = true; break;
			default: return "unknown command " + w[0] + "\n";
		}
		if (Engine.QuitRequested) PlayerPrefs.Save();
		return vivod.Append(Sobytia()).ToString();
	}

	static void Kadry(int n)
	{
		for (int i = 0; i < n && !Engine.QuitRequested; i++) Engine.Frame();
	}

	static float Chislo(string s)
	{
		return float.Parse(s, CultureInfo.InvariantCulture);
	}

	/// <summary>The physics' part: a collision, a pass through a coin or the finish gate, the road ending under the car.</summary>
	static bool Fizika(GameObject car, string chto, string imia)
	{
		Rigidbody rbody = car.GetComponent<Rigidbody>();
		if (chto == "hit")
		{
			GameObject pregrada = Engine.Find(imia ?? "Otboinik");
			if (pregrada == null) return false;
			Engine.Send(car, "OnCollisionEnter", new Collision(pregrada));
			Engine.Send(pregrada, "OnCollisionEnter", new Collision(car));
			rbody.velocity = new Vector3(0, rbody.velocity.y, 0);
			rbody.blockedDirection = car.transform.forward;
		}
		else if (chto == "fall") rbody.velocity = new Vector3(rbody.velocity.x, -20, rbody.velocity.z);
		else
		{
			string tag = chto == "coin" ? "Moneta" : "Finish";
			GameObject cherez = Engine.Objects.Find(o => o.tag == tag && o.activeSelf);
			if (cherez == null) return false;
			Engine.Send(car, "OnTriggerEnter", cherez.GetComponent<Collider>());
		}
		return true;
	}

	/// <summary>Every shown text and picture, by object name.</summary>
	public static string Ekran()
	{
		StringBuilder s = new StringBuilder();
		foreach (GameObject obekt in Engine.Objects)
		{
			if (!obekt.activeSelf) continue;
			GUITexture kartinka = obekt.GetComponent<GUITexture>();
			GUIText tekst = obekt.GetComponent<GUIText>();
			TextMesh tekst3d = obekt.GetComponent<TextMesh>();
			if (kartinka != null && kartinka.enabled) s.Append(obekt.name).Append(": texture ").Append(kartinka.texture).Append('\n');
			if (tekst != null && tekst.enabled) s.Append(obekt.name).Append(": ").Append(tekst.text.Replace("\n", " / ")).Append('\n');
			if (tekst3d != null) s.Append(obekt.name).Append(": ").Append(tekst3d.text).Append('\n');
		}
		return s.ToString();
	}

	static string Vid(GameObject obekt)
	{
		StringBuilder s = new StringBuilder();
		s.Append(obekt.name).Append(": position ").Append(obekt.transform.position)
			.Append(" rotation ").Append(obekt.transform.rotation.eulerAngles)
			.Append(" active ").Append(obekt.activeSelf);
		foreach (Component component in obekt.GetComponents())
		{
			if (component is Behaviour b) s.Append(' ').Append(component.GetType().Name).Append(b.enabled ? " on" : " off");
			if (component is Renderer r) s.Append(" material ").Append(r.material).Append(" texture ").Append(r.material.mainTexture);
		}
		return s.Append('\n').ToString();
	}

	/// <summary>The clips played and the scenes loaded since the last command.</summary>
	static string Sobytia()
	{
		StringBuilder s = new StringBuilder();
		foreach (string clip in Engine.Played) s.Append("sound ").Append(clip).Append('\n');
		foreach (string scene in Engine.Loaded) s.Append("scene ").Append(scene).Append('\n');
		if (Engine.QuitRequested) s.Append("quit\n");
		Engine.Played.Clear();
		Engine.Loaded.Clear();
		return s.ToString();
	}
}
