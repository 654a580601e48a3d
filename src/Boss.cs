/*
 * Runs a boss enemy that fires a bullet every four seconds and, while the player lives and the
 * Emitter.boss and ChayChu.fly flags hold, slides between two x positions. Each "dan" hit is
 * counted, and the boss plays a hit animation. At a hit count set by UImanager.lever, it explodes
 * and raises the level, score and TeamDich.speed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Boss : MonoBehaviour {

	public Animator ani;
	public float lifetime=1f;
	public AudioClip clip_explode;
	public GameObject PrefabNo;
	public static bool dieBoss=false;
	public GameObject bullet;
    public float Speed=1f;
	public Vector2 MinMaxX = Vector2.zero;
	public  bool test=true;
	public int dem=0;
	public Text txt_lever;
	void Start () {
        ani=GetComponent<Animator>();
		InvokeRepeating("Ban_dan",0f,4f);
	}
	
	// Update is called once per frame
	void Update () {
		if(test && ChayChu.fly){
			 ani.SetBool("wasshot",false);
		}
		if(!(player.die)&& Emitter.boss && ChayChu.fly)
		{
			// PingPong runs 0 to 1 and back, so x sweeps MinMaxX.x to MinMaxX.y; with Speed 1, x
			// reaches the midpoint at Time.time 0.5.
			transform.position = new Vector3(MinMaxX.x + Mathf.PingPong(Time.time * Speed, 1) * (MinMaxX.y - MinMaxX.x), transform.position.y, transform.position.z);
		}
	}
	void OnTriggerEnter2D(Collider2D collider){
		if(collider.gameObject.tag=="dan"){
			dem++;
			Destroy(collider.gameObject);
			if(dem==100*UImanager.lever/2+50){
				Destroy(gameObject);
				Instantiate(PrefabNo,transform.position,transform.rotation);
				AudioSource.PlayClipAtPoint(clip_explode,transform.position);
				dieBoss=true;
                TeamDich.speed++;
				Emitter.boss=false;
				UImanager.lever++;
				UImanager.score_+=20;
				if(UImanager.score_>=100*UImanager.test_boss)
				{
					UImanager.test_boss++;
					txt_lever.text="Lever : " + UImanager.test_boss;
				}
				
			}else{
				ani.SetBool("wasshot",true);
				// Clearing test stops Update from resetting "wasshot" until sleep runs lifetime
				// seconds later, so the hit animation can play.
				test=false;
				Invoke("sleep",lifetime);
			}
		}
	}
	void sleep(){
		test=true;
	}
	void Ban_dan(){
        Instantiate(bullet, new Vector3(transform.position.x,transform.position.y-0.7f,0),Quaternion.identity);
	}
}
