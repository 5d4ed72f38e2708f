// The host's scenes: what the Unity editor would hold. Each scene is built in code, one object
// a script in the listed order with the links shared/HOST.md names; every inspector field still
// unset gets a blank placeholder named after the field, and prefab fields get a placeholder kept
// out of the scene that carries the listed script, tag and a BoxCollider2D.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>Prefab fields: names (a trailing * means gravityScale 1), script, tag.</summary>
	static readonly (string names, Type script, string tag)[] PrefabTable = {
		("enemy1 enemy1a enemy1b enemy1c enemy1d", null, "Enemy"),
		("enemy2 enemy2a enemy2b enemy2c enemy2d", typeof (Enemy2), "Enemy"),
		("enemy3 enemy3a enemy3b enemy3c enemy3d", typeof (Enemy3), "Enemy"),
		("obstacle1", typeof (Obstacle1), null), ("obstacle2", typeof (Obstacle2), null), ("obstacle3", typeof (Obstacle3), null),
		("tank1", typeof (Tank1), "Tank"), ("tank2", typeof (Tank2), "Tank"),
		("boss1", typeof (Boss1), "BOSS"), ("boss2 boss3", null, "BOSS2"),
		("mineLand", typeof (MineLand), null), ("mineJumping*", typeof (MineJumping), null), ("mineRolling*", typeof (MineRolling), null),
		("RollingShadow", typeof (MineRollingShadow), "NormalShadow"), ("normalShadow", typeof (NormalShadow), "NormalShadow"),
		("mineJumpingCollider", typeof (MineJumpingCollider), "MineJumpingCollider"),
		("rocket", null, "Rocket"), ("rocketShadow", typeof (RocketShadow), null),
		("enemyPlane", typeof (EnemyPlane), null), ("friendPlane", typeof (FriendPlane), null),
		("HpBox*", typeof (HpBox), null), ("HpBoxShadow", null, "HpBoxShadow"),
		("grenade*", typeof (BombRotate), "Bomb"), ("grenadeShadow", typeof (BombShadow), null),
		("bullet", null, "Bullet"), ("Cartridge", null, "Cartridge"),
		("hurtBomb bombBomb", null, "BombBomb"), ("normalBomb", null, "NormalBomb"),
		("skill1Object", typeof (PlayerSkill1), "PlayerSkill"), ("skill2Object", null, "PlayerSkill"),
		("skillBomb", typeof (SkillBomb), "SkillBomb"),
		("shadow", typeof (Shadow), null), ("enemy2Wp enemy3Wp", typeof (WeaponRotate), null),
		("dieObject* dieObject1* dieObject2*", typeof (FadeEffect), null),
		("grass1 stone1 stone2 stone3 near1 near2 near3 near4", typeof (NearAndGround), null),
		("obje", typeof (Music), "Sound"),
	};

	/// <summary>
	/// One placeholder per prefab field name, reset by each FillScene, so every script in a scene
	/// with the same field name shares the same object.
	/// </summary>
	static Dictionary<string, GameObject> prefabs;

	public static void Register ()
	{
		// Index 0 is the start scene and 1 the round scene, as LoadScene and
		// SceneManager.LoadScene number them. Clearing first keeps a second Register from adding
		// them twice.
		Engine.Scenes.Clear ();
		Engine.Scenes.Add (StartScene);
		Engine.Scenes.Add (RoundScene);
	}

	static void StartScene ()
	{
		// LoadScene runs Awake in creation order, so GameFirstPage._intance is set before any
		// later script's Awake.
		GameFirstPage firstPage = Script<GameFirstPage> ();
		Script<PlayerShow> ();
		PlayerBattleShow battleShow = Script<PlayerBattleShow> ();
		BallteAllocation allocation = Script<BallteAllocation> ();
		// Links set by hand before FillScene are kept, since Fill only touches fields that are
		// still null.
		allocation.playerStartPage = firstPage.gameObject;
		allocation.player = battleShow.gameObject;
		Script<RoundsSelect> ().playerStartPage = firstPage.gameObject;
		Script<VungleVideo> ();
		Script<Music> ();
		Script<Example> ();
		Script<WheelRollShow> ();
		FillScene ();
	}

	static void RoundScene ()
	{
		// Its Rigidbody2D keeps gravityScale 0, so Physics never pulls the car down.
		Player car = Script<Player> ("Car");
		car.tag = "Player";
		car.transform.position = new Vector3 (-2, -1, 0);
		// Components added while the scene loads get no Awake yet; LoadScene runs it after the
		// build.
		Use_YaoGan stick = car.gameObject.AddComponent<Use_YaoGan> ();
		car.gameObject.AddComponent<Rigidbody2D> ();
		car.gameObject.AddComponent<BoxCollider2D> ();
		Script<WheelRotate> ("Wheel").gameObject.AddComponent<WheelRoll> ();
		UI_YaoGan joystick = Script<UI_YaoGan> ();
		// The background is the joystick's child, then moved to (-5.55, -2.8). The knob is the
		// background's child and also the stick's yaoganImage.
		GameObject background = Child ("YaoGan_Bg", joystick.gameObject);
		((RectTransform)background.transform).sizeDelta = new Vector2 (200, 200);
		background.transform.position = new Vector3 (-5.55f, -2.8f, 0);
		stick.yaoganImage = Child ("Yao", background);
		Script<GameManager> ();
		Script<GameMenu> ();
		Script<SpawnElement> ();
		Script<SkyRoll> ();
		Script<BlastShadow> ();
		Script<BombMove> ();
		FillScene ();
	}

	static T Script<T> (string name = null) where T : MonoBehaviour
	{
		// The object is named after the script type unless a name is given.
		return new GameObject (name ?? typeof (T).Name).AddComponent<T> ();
	}

	static GameObject Child (string name, GameObject parent)
	{
		GameObject child = new GameObject (name);
		// Parenting first and zeroing localPosition after puts the child exactly at its parent's
		// position.
		child.transform.parent = parent.transform;
		child.transform.localPosition = Vector3.zero;
		return child;
	}

	static void FillScene ()
	{
		prefabs = new Dictionary<string, GameObject> ();
		// Takes a snapshot, since Fill adds objects and components as it runs. Scripts added that
		// way are not filled in this pass.
		foreach (Component script in Engine.Components (typeof (MonoBehaviour)).ToArray ())
			Fill (script, true);
	}

	/// <summary>Gives every unset inspector field of the script a blank placeholder or a prefab.</summary>
	static void Fill (Component script, bool inScene)
	{
		// Walks from the script's own class up to MonoBehaviour. DeclaredOnly reads each class's
		// own fields once, inherited private ones included.
		for (Type t = script.GetType (); t != typeof (MonoBehaviour); t = t.BaseType) {
			foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
				// Only fields the inspector would show: public ones or those marked
				// SerializeField.
				if (!f.IsPublic && !f.IsDefined (typeof (SerializeField))) continue;
				// Value types and fields already set are left as they are.
				if (f.FieldType.IsValueType || f.GetValue (script) != null) continue;
				object value = null;
				// A GameObject field named in PrefabTable gets that prefab, and any other gets a
				// blank. A Sprite[] field called frames gets frames0 to frames11.
				if (f.FieldType == typeof (GameObject)) value = Prefab (f.Name) ?? Blank (f.Name, script, inScene);
				else if (f.FieldType == typeof (Sprite[])) value = Enumerable.Range (0, 12).Select (i => new Sprite { name = f.Name + i }).ToArray ();
				else if (f.FieldType == typeof (Sprite)) value = new Sprite { name = f.Name };
				else if (f.FieldType == typeof (AudioClip)) value = new AudioClip { name = f.Name };
				else if (typeof (Component).IsAssignableFrom (f.FieldType)) value = Blank (f.Name, script, inScene).AddComponent (f.FieldType);
				// Field types not handled above, strings among them, stay null.
				if (value != null) f.SetValue (script, value);
			}
		}
	}

	/// <summary>
	/// A scene script's blank object is its child (a "...Text" one shows as a Text); a prefab's
	/// is kept out of the scene.
	/// </summary>
	static GameObject Blank (string name, Component owner, bool inScene)
	{
		if (inScene) {
			GameObject child = Child (name, owner.gameObject);
			// A field such as scoreText gets a child that carries a Text, so GetComponent<Text>()
			// on it finds one.
			if (name.EndsWith ("Text")) child.AddComponent<Text> ();
			return child;
		}
		// A blank for a prefab's field is taken out of the world like the prefab, so it is not run
		// as a scene object.
		GameObject blank = new GameObject (name);
		Engine.MakePrefab (blank);
		return blank;
	}

	static GameObject Prefab (string field)
	{
		GameObject prefab;
		if (prefabs.TryGetValue (field, out prefab)) return prefab;
		// The star is ignored when matching, so the field mineJumping matches mineJumping*. When
		// no row matches, the default tuple has null names.
		var row = PrefabTable.FirstOrDefault (r => r.names.Split (' ').Any (n => n.TrimEnd ('*') == field));
		if (row.names == null) return null;
		prefab = new GameObject (field);
		// Cached before Fill runs below, so a prefab whose script refers back to the same field
		// name gets this object rather than a new build.
		prefabs [field] = prefab;
		if (row.tag != null) prefab.tag = row.tag;
		prefab.AddComponent<BoxCollider2D> ();
		// Starred names such as grenade and HpBox get gravityScale 1, so Physics makes their
		// clones fall.
		if (row.names.Contains (field + "*")) prefab.AddComponent<Rigidbody2D> ().gravityScale = 1;
		if (row.script != null) {
			Component script = prefab.AddComponent (row.script);
			if (script is Enemy2) { ((Enemy2)script).minState = 1; ((Enemy2)script).maxState = 6; }
			if (script is Enemy3) { ((Enemy3)script).minState = 1; ((Enemy3)script).maxState = 6; }
			if (script is Enemy2 || script is Enemy3) Child ("frame", prefab);
			// The music prefab also gets an AudioSource already set playing.
			if (script is Music) prefab.AddComponent<AudioSource> ().Play ();
			// The script's own fields get out-of-scene blanks and, through Prefab, further table
			// prefabs.
			Fill (script, false);
		}
		// Called after the children are attached, since MakePrefab takes the object and its
		// children out of the world.
		Engine.MakePrefab (prefab);
		return prefab;
	}
}
