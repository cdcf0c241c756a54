// The example host's levels: blank placeholder scenes in the build order that the scripts' relative
// loads imply, each holding the objects that its scripts look up, with the scripts on the objects
// they act for and their inspector values set. No art: a placeholder is a name, a place, a sprite
// that is shown or hidden, a sound and particles.
using DG.Tweening;
using UnityEngine;

public static class Levels
{
	public const int Count = 21;

	static readonly string[] Themes = { "unicorn", "galaxy", "mermaid", "chocolate" };

	public static void LayOut(int level)
	{
		switch (level)
		{
			case 0:
				Add("menu").AddComponent<MainMenu>();
				GameObject music = Add("music");
				music.AddComponent<BgSoundScript>();
				Add("s_bg", 0, 0, true, music);
				Add("s_bg2", 0, 0, true, music);
				Add("play", 0, -2).AddComponent<FullRotate>().currentEffect = FullRotate.SelectEffect.scalePingPong;
				Add("privacy", -4, -4).AddComponent<FullRotate>().currentEffect = FullRotate.SelectEffect.rotateInLoop;
				Add("more", 4, -4).AddComponent<FullRotate>().currentEffect = FullRotate.SelectEffect.shakePositionInLoop;
				Add("title", 0, 8).AddComponent<Jump>().jumpy = 2.5f;
				shake logo = Add("logo", 0, 0).AddComponent<shake>();
				logo.time = 1;
				logo.strengt = 0.3f;
				logo.vibrato = 10;
				logo.randomness = 90;
				break;
			case 1:
				Add("themes").AddComponent<scene1>();
				for (int i = 0; i < 4; i++) Add(Themes[i], -4.5f + 3 * i, 0);
				Add("comp_part");
				break;
			case 2:
				Add("scene").AddComponent<scene2>();
				Hidden("bg", "bg1", "bg2", "bg3", "finger", "finger1");
				Box("basket", 0, -2).AddComponent<shopthings>();
				for (int i = 1; i <= 7; i++)
				{
					Add(i.ToString(), -6, 4 - i);
					Box(i + "a", -6 + 1.5f * i, 2).AddComponent<Drag>();
				}
				Add("panel", 12, -2.59f);
				Add("char");
				Effects();
				break;
			case 3:
				Add("scene").AddComponent<scene3>();
				Hidden("bg", "bg1", "bg2", "bg3", "finger", "finger1", "finger2", "finger3", "finger4", "finger5");
				Hidden("1", "2", "3", "4", "5", "6", "baking1", "borax1", "shaving1", "paste1");
				Box("bowl", 1, 1).AddComponent<bowlcollider>();
				Ingredient("baking", 3.85f).AddComponent<Drag2>();
				Ingredient("borax", -3.68f).AddComponent<MeshRenderer>();
				Ingredient("glue", -4.09f);
				Ingredient("salt", 2.52f);
				Ingredient("shaving", -2.37f);
				Ingredient("paste", 3.51f);
				GameObject.Find("baking").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("borax").GetComponent<BoxCollider>().enabled = false;
				Scaled(0, "bakinginbowl", "boraxinbowl", "glueinbowl", "saltinbowl", "shavinginbowl", "pasteinbowl");
				Add("Powder2");
				Add("Powder2 (1)");
				Add("Powder2 (2)");
				Add("Powder2 (3)");
				Box("spoon", -5, 3);
				Effects();
				break;
			case 4:
				Add("scene").AddComponent<galaxy>();
				Mixing<galaxymixing>("spoon2");
				Hidden("galaxyfell");
				Scaled(0, "galaxyinbowl");
				break;
			case 5:
				Add("scene").AddComponent<Mermaid>();
				Mixing<Mermaidmixing>("spoon3");
				Hidden("mermaidfell");
				Scaled(0, "mermaidinbowl");
				Add("inbottle", 0, 0, true, GameObject.Find("bottle"));
				break;
			case 6:
				Add("scene").AddComponent<chocolate>();
				Add("bg");
				Box("bowl1", 0, 0).AddComponent<chocomixing>();
				GameObject bowl = Box("bowl", 3.44f, 0);
				bowl.AddComponent<Drag>();
				Add("chocolateinbowl", 0, 0, true, bowl);
				Add("chocolateinbowl1", 0, 0, false, bowl);
				Tools("spoon1");
				break;
			case 7:
				Add("scene").AddComponent<unicorn1>();
				Unicorn<Unicornpink1>("spoon6", "pink");
				break;
			case 8:
				Add("scene").AddComponent<Unicorn2>();
				Unicorn<unicornblue1>("spoon4", "blue");
				break;
			case 9:
				Add("scene").AddComponent<Unicorn3>();
				Unicorn<unicornyellow1>("spoon5", "yellow");
				break;
			case 10:
				Add("scene").AddComponent<Unicornmixing>();
				Add("bg");
				GameObject cup = Box("cup", -9, 0);
				cup.AddComponent<cup_collider>();
				Add("waterincup", 0, 0, true, cup).transform.localScale = new Vector3(0, 0, 1);
				Box("jug", 9, 0).AddComponent<Drag>();
				Box("borax", -4, 3).AddComponent<Drag>();
				GameObject spoon1 = Box("spoon1", -4, -3);
				spoon1.AddComponent<Drag>();
				spoon1.AddComponent<Animator>().enabled = false;
				Hidden("jug1", "waterfell", "boraxshadow", "borax1");
				Add("Powder2");
				Add("finger");
				Effects();
				break;
			case 11:
				// Every theme arrives here and no script of its own leads on: shopping's Next does.
				Add("scene").AddComponent<shopping>();
				Box("slime", 0, 1).AddComponent<handmixing>();
				Box("hand", 0, -3).AddComponent<Drag>();
				Add("1", 0, 1);
				Hidden("2", "3", "4", "5", "finger");
				Add("just");
				Effects();
				break;
			case 12:
				Add("scene").AddComponent<Shapes>();
				Shapes();
				GameObject slime = Box("slime", 0, 0);
				slime.GetComponent<BoxCollider>().size = new Vector3(4, 4, 1);
				slime.AddComponent<Drag1>();
				Add("hand1", 0, -4);
				foreach (string theme in Themes) Add(theme + "-hole", -8, 4, false);
				Effects();
				break;
			case 13:
				Add("scene").AddComponent<LastScene>();
				Shapes();
				GameObject.Find("shapeunicorn").transform.localScale = new Vector3(0.8f, 1, 1);
				Add("hand1", -2.76f, -0.96f);
				Add("hand2", 2.72f, -0.96f);
				GameObject buttons = Add("buttons", 0, -4);
				Add("1", 0, 0, true, buttons);
				Add("2", 12, 0, true, buttons);
				// The buttons that Button2 brings back with the tweens "1", "2" and "3".
				string[] more = { "homebutton", "replaybutton", "ratebutton" };
				for (int i = 0; i < 3; i++) Add(more[i], 4 * i - 4, -8).transform.DOMove(new Vector3(4 * i - 4, -6, 0), 0.5f).SetId((i + 1).ToString()).Pause();
				break;
			case 14:
				Add("scene").AddComponent<shopping>();
				break;
			case 15:
				Add("scene").AddComponent<SceneOne>();
				break;
			case 16:
				Add("scene").AddComponent<SceneTwo>();
				break;
			case 17:
				Add("scene").AddComponent<SceneThree>();
				break;
			case 18:
				Add("scene").AddComponent<SceneFour>();
				break;
			case 19:
				Balloons();
				break;
			case 20:
				Cards();
				break;
		}
	}

	// A placeholder with a sprite, a sound and particles, at (x, y) in its parent.
	static GameObject Add(string name, float x = 0, float y = 0, bool shown = true, GameObject parent = null)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3(x, y, 0);
		go.AddComponent<SpriteRenderer>().enabled = shown;
		go.AddComponent<AudioSource>();
		go.AddComponent<ParticleSystem>();
		return go;
	}

	// A placeholder that the player taps, drags or drops onto.
	static GameObject Box(string name, float x, float y, GameObject parent = null)
	{
		GameObject go = Add(name, x, y, true, parent);
		go.AddComponent<BoxCollider>();
		return go;
	}

	static void Hidden(params string[] names)
	{
		foreach (string name in names) Add(name, 0, 0, false);
	}

	static void Scaled(float scale, params string[] names)
	{
		foreach (string name in names) Add(name).transform.localScale = new Vector3(scale, scale, 1);
	}

	// The particles an activity ends with, and the next button that its finishing tween "88" brings in.
	static void Effects()
	{
		Add("flower_partical");
		Add("comp_part");
		Add("next", 12, -4).transform.DOMoveX(6, 0.5f).SetId("88").Pause();
	}

	static void Shapes()
	{
		foreach (string theme in Themes) Add("shape" + theme, 0, 0, false).transform.localScale = new Vector3(0.64f, 1, 1);
	}

	// An ingredient waits below the screen under its landing spot, with its shadow as its first child.
	static GameObject Ingredient(string name, float x)
	{
		GameObject go = Box(name, x, -7);
		Add(name + "shadow", 0, -0.5f, true, go);
		return go;
	}

	// The spoon, the cup of water and the second spoon (off screen) of a mixing level, with what the
	// mixing shows.
	static void Tools(string secondSpoon)
	{
		Box("spoon", -4, -3).AddComponent<Drag>();
		GameObject cup = Box("cup", -4, 3);
		cup.AddComponent<Drag>();
		Add("waterincup", 0, 0, true, cup);
		Box(secondSpoon, 10, 0).AddComponent<Drag>();
		Hidden("finger", "1", "2", "3", "4", "5", "6", "7", "8", "waterfall");
		Scaled(0, "boraxlayer");
		Effects();
	}

	// A bowl with its mixing script, the bottle that jumps in from off screen, and the tools.
	static void Mixing<T>(string secondSpoon) where T : MonoBehaviour, new()
	{
		Add("bg");
		Box("bowl", 0, 0).AddComponent<T>();
		GameObject bottle = Box("bottle", 9, 0);
		bottle.AddComponent<Drag>();
		Add("bottlecap", 0, 0.6f, true, bottle);
		Tools(secondSpoon);
	}

	static void Unicorn<T>(string secondSpoon, string colour) where T : MonoBehaviour, new()
	{
		Mixing<T>(secondSpoon);
		Add("flavour");
		Add(colour);
		Add("bowl6");
		Scaled(0, "1inbowl");
	}

	// The balloon round: its panels, texts and the two balloon prefabs, the first carrying a gift.
	static void Balloons()
	{
		SceneFive round = Add("round").AddComponent<SceneFive>();
		Add("D_intro", 0, 10);
		Add("Paused_Menu", -8, 4);
		GameObject final = Add("D_final", 0, 10);
		for (int i = 1; i <= 5; i++) Add("final" + i, 2 * i - 6, 0, true, final);
		Add("parent");
		Add("score", 6, 4).AddComponent<tk2dTextMesh>();
		Add("time", -6, 4).AddComponent<tk2dTextMesh>();
		Add("balloonParticle");
		Add("s_pop");
		Add("gift_new", 8, 8).AddComponent<tk2dSprite>().spriteNames = Gifts();
		round.Balloons = new[] { Balloon("gift_balloon", "balloon"), Balloon("empty_balloon", "empty") };
	}

	static GameObject Balloon(string name, string tag)
	{
		GameObject balloon = Add(name);
		balloon.tag = tag;
		balloon.AddComponent<Collider2D>();
		balloon.AddComponent<DestroyBallon>();
		Add("upper", 0, 0.5f, true, balloon).AddComponent<tk2dSprite>().spriteNames = new[] { "red_u", "purple_u", "pink_u", "green_u" };
		Add("lower", 0, -0.5f, true, balloon).AddComponent<tk2dSprite>().spriteNames = new[] { "red_b", "purple_b", "pink_b", "green_b" };
		Add("gift", 0, 0, true, balloon).AddComponent<tk2dSprite>().spriteNames = Gifts();
		return Engine.Prefab(balloon);
	}

	static string[] Gifts()
	{
		string[] names = new string[18];
		for (int i = 0; i < names.Length; i++) names[i] = "gift" + i;
		return names;
	}

	// Twelve cards face down, in six pairs of face sprites, each face the card's first child.
	static void Cards()
	{
		GameObject cards = Add("cards_collection");
		cards.AddComponent<CardCollection>();
		for (int k = 0; k < 12; k++)
		{
			GameObject card = Box("card" + (k + 1), -5 + k % 6 * 2, k < 6 ? 1.5f : -1.5f, cards);
			card.AddComponent<GetName>();
			card.AddComponent<BlinkAnimation>().enabled = false;
			Add(card.name + "face", 0, 0, false, card).GetComponent<SpriteRenderer>().sprite = new Sprite { name = "picture" + k % 6 };
		}
	}
}
