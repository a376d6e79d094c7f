/*
 * Sets up a scene: Awake registers the static instance, fixes frame and physics timing, and
 * initialises the resource, pool and optional audio managers; the static loaders then read scene
 * names from that instance.
 */
using UnityEngine; using System.Collections; 

namespace ELETD_UI { 

public class ExtrasControl : MonoBehaviour{
 
	public string nextScene;
	public string mainMenu;
	public bool loadAudioManager;
	
	public static ExtrasControl instance;	
	/// <summary>
	/// Awake must have run first, because instance is read without a null check.
	/// </summary>
	public static void LoadNextScene(){
    		if(instance.nextScene!=string.Empty) Load(instance.nextScene);
   }
	
	public static void LoadMainMenu(){
		if(instance.mainMenu!=null && instance.mainMenu!=string.Empty) Load(instance.mainMenu);
	}
	public static void Load(string levelName){
	   // Awake resets timeScale to 1 in any scene that has this component.
	   Time.timeScale = 0.3f;
		Application.LoadLevel(levelName);
	}

	public Transform thisT;
	
	private float timeStep=0.015f;
	
	void Awake(){
		instance=this;
		thisT=transform;	

		Application.targetFrameRate=60;	//fixed the framerate
		// 0.015 seconds gives about 66.7 physics steps per second.
		Time.fixedDeltaTime = timeStep;

		gameObject.GetComponent<TDTK.ResourceManager>().Init();
		ObjectPoolManager.Init();
		if(loadAudioManager) Object.Instantiate(Resources.Load("AudioManager", typeof(GameObject)));

	Time.timeScale=1;

	}

 }
 
}
