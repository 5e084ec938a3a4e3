using System.IO;
using UnityEngine;
using Xunit;

// The scripts and the engine stand-in share static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Loads the example host's scenes from empty preferences and drives them with its input commands.</summary>
public abstract class SceneTest
{
	protected static readonly string PrefsFile = Path.Combine(Path.GetTempPath(), "coin-game-tests-prefs.txt");

	protected SceneTest()
	{
		PlayerPrefs.path = PrefsFile;
		File.Delete(PrefsFile);
		PlayerPrefs.DeleteAll();
		ExternalInterfaceHandler.Instance._bannerUp = false;
		AudioListener.volume = 1;
		Input.mousePosition = Vector3.zero;
	}

	protected static void Play(string scene, params string[] input)
	{
		Assert.True(Host.Start(scene));
		Run(input);
	}

	protected static void Run(params string[] input)
	{
		foreach (string line in input)
		{
			Host.Run(line);
		}
	}

	protected static T Get<T>(string name) where T : Component
	{
		return GameObject.Find(name).GetComponent<T>();
	}
}
