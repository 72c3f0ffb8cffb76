using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The scenes as Unity's scene files build them: which scripts stand on which objects, with which components, and
/// what their public fields point at.
/// </summary>
public static class Sceny
{
	static readonly string[] menu = {
		"BasicModule", "FonMeny", "Podlojka", "MenyExitGame", "KnopkaTrack", "TextKnTrack", "KnopkaTuning", "TextKnTuning",
		"Marker", "Marker2", "KnopkaStart", "TextKnStart", "KnopkaDen", "KnopkaNoch", "KnopkaSound", "KnopkaRepear",
		"TextKnRepeat", "TextCredit", "MonetaCredit", "PanelInfo", "TextInfo", "TextNameInfo", "PanelTrack", "ImageTrack",
		"TextNameTrack", "TextResultTrack", "TextCenaTrack", "MonetaTrack", "StrelkaLTrack", "StrelkaRTrack",
		"PanelPokupkaTrack", "TextPokupkaTrack",
		"PanelMotor", "TextMotor", "MonetaMotor", "IndKupMotor", "IndVibMotor", "StrelkaUpMotor", "StrelkaDownMotor",
		"PanelShina", "TextShina", "MonetaShina", "IndKupShina", "IndVibShina", "StrelkaUpShina", "StrelkaDownShina",
		"PanelPodves", "TextPodves", "MonetaPodves", "IndKupPodves", "IndVibPodves", "StrelkaUpPodves", "StrelkaDownPodves",
		"PanelTormoz", "TextTormoz", "MonetaTormoz", "IndKupTormoz", "IndVibTormoz", "StrelkaUpTormoz", "StrelkaDownTormoz",
		"PanelTuning", "TextNameTuning", "TextOpisTuningOk", "TextPodTuning" };

	static readonly string[] track = {
		"BasicModuleTrack", "Rul", "StrelkaSpeed", "StrelkaTahometr", "KuzovMat", "TabloStart", "TextTimer", "Indikator",
		"Solnce", "DerevoTen", "Znak_Effekt", "WaterTonet", "TextZastrial", "PanelAvaria", "TextAvaria", "TextNameAvaria",
		"PanelExit", "TextExit", "TextNameExit", "PanelFinish", "TextFinish", "TextNameFinish", "Kubok", "RecordCoins",
		"Vetriak", "MotorMelnica", "MotorMolot1", "MotorMolot2", "MotorMolot3", "motorMost" };

	/// <summary>Objects the scripts look up by a component they need, when no scene object of that name is there.</summary>
	static readonly string[] sTekstom = { "Speed_Ind", "Time_Ind" };
	static readonly string[] sKartinkoi = { "Fon_Ind" };
	static readonly string[] sTextMesh = { "textStart", "textTimer" };

	public static void Postroit(string nazvanie)
	{
		if (nazvanie == "Zastavka") Obekt("Zastavka", typeof(GUITexture)).GetComponent<GUITexture>().enabled = true;
		else if (nazvanie == "Menu")
		{
			foreach (string imia in menu) Obekt(imia, Gui(imia));
			Obekt("FonMeny").GetComponent<GUITexture>().enabled = true;
		}
		else if (nazvanie.StartsWith("Track_"))
		{
			GameObject car = Obekt("car", typeof(Rigidbody), typeof(Collider), typeof(AudioSource));
			car.AddComponent<CarControl>();
			car.AddComponent<UdarKuzov>();
			car.GetComponent<Rigidbody>().mass = 1000;
			car.transform.position = new Vector3(0, 1, 0);
			Obekt("carAudio", typeof(AudioSource));
			Obekt("VehicleCameraController").AddComponent<EVP.VehicleCameraController>();
			foreach (string imia in track) Obekt(imia, Gui(imia));
			foreach (string imia in new[] { "MotorMelnica", "MotorMolot1", "MotorMolot2", "MotorMolot3", "motorMost" })
			{
				Obekt(imia).AddComponent<Rigidbody>();
				Obekt(imia).AddComponent<Collider>();
			}
			Obekt("TextTimer").AddComponent<TextMesh>();
			Obekt("KuzovMat").AddComponent<Renderer>();
			Obekt("Otboinik", typeof(Collider));
			for (int i = 1; i <= 5; i++) Obekt("Moneta" + i, typeof(Collider)).tag = "Moneta";
			Obekt("Finish", typeof(Collider)).tag = "Finish";
		}
		else throw new ArgumentException("no scene " + nazvanie);

		foreach (GameObject obekt in Engine.Objects.ToArray())
			foreach (Component component in obekt.GetComponents())
				if (component is MonoBehaviour) Sviazat(component);

		// Each picture as authored: the script's first texture, else a blank one named after the object.
		foreach (GameObject obekt in Engine.Objects)
		{
			GUITexture kartinka = obekt.GetComponent<GUITexture>();
			if (kartinka == null) continue;
			MonoBehaviour script = obekt.GetComponent<MonoBehaviour>();
			FieldInfo pervaia = script == null ? null : Array.Find(script.GetType().GetFields(), f => f.FieldType == typeof(Texture));
			kartinka.texture = (Texture)pervaia?.GetValue(script) ?? new Texture(obekt.name);
		}

		if (nazvanie.StartsWith("Track_"))
		{
			Obekt("Solnce").GetComponent<Solnce>().carObject = Obekt("car");
			Obekt("objectPlain").SetActive(false);
			Obekt("objectZerkalo").SetActive(false);
		}
	}

	/// <summary>The scene's object of that name, else a new one with the given components.</summary>
	static GameObject Obekt(string imia, params Type[] components)
	{
		GameObject obekt = Engine.Objects.Find(o => o.name == imia);
		if (obekt != null) return obekt;
		obekt = new GameObject(imia);
		Type script = typeof(BasicModule).Assembly.GetType(imia);
		if (script != null) obekt.AddComponent(script);
		foreach (Type type in components)
		{
			Component component = obekt.AddComponent(type);
			if (component is Behaviour gui && (gui is GUIText || gui is GUITexture)) gui.enabled = false;
		}
		return obekt;
	}

	/// <summary>What a script of that name draws with: a text, a picture or both; and a sound source.</summary>
	static Type[] Gui(string imia)
	{
		if (imia == "Kubok") return new[] { typeof(GUITexture), typeof(GUIText) };
		if (imia == "MenyExitGame" || (imia.StartsWith("Text") && imia != "TextTimer")) return new[] { typeof(GUIText), typeof(AudioSource) };
		if (Array.IndexOf(menu, imia) >= 0 || imia.StartsWith("Panel") || imia == "RecordCoins")
			return new[] { typeof(GUITexture), typeof(AudioSource) };
		return new[] { typeof(AudioSource) };
	}

	/// <summary>Art gets a blank placeholder named after the field; objects and components the scene's one of that name.</summary>
	static void Sviazat(Component script)
	{
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			Type type = field.FieldType;
			if (type == typeof(Texture)) field.SetValue(script, new Texture(field.Name));
			else if (type == typeof(AudioClip)) field.SetValue(script, new AudioClip(field.Name));
			else if (type == typeof(Material)) field.SetValue(script, new Material(field.Name));
			else if (type == typeof(GameObject)) field.SetValue(script, Najti(field.Name) ?? Obekt(field.Name, Nujno(field.Name)));
			else if (typeof(Component).IsAssignableFrom(type))
			{
				GameObject obekt = Najti(field.Name);
				if (obekt == null && script.gameObject.GetComponent(type) != null) obekt = script.gameObject;
				field.SetValue(script, (obekt ?? Obekt(field.Name, type)).GetComponent(type));
			}
		}
	}

	static GameObject Najti(string imia)
	{
		return Engine.Objects.Find(o => string.Equals(o.name, imia, StringComparison.OrdinalIgnoreCase));
	}

	static Type[] Nujno(string imia)
	{
		if (Array.IndexOf(sTekstom, imia) >= 0) return new[] { typeof(GUIText) };
		if (Array.IndexOf(sKartinkoi, imia) >= 0) return new[] { typeof(GUITexture) };
		if (Array.IndexOf(sTextMesh, imia) >= 0) return new[] { typeof(TextMesh) };
		if (imia == "SvetKabina") return new[] { typeof(Light) };
		return new[] { typeof(Renderer) };
	}
}
