// Plays Unity's part in one boss fight: builds the boss as a scene would, then runs its frames.
using System;
using UnityEngine;

var boss=new Boss{bullet=new GameObject{name="bullet"},PrefabNo=new GameObject{name="explosion"},txt_lever=new UnityEngine.UI.Text(),MinMaxX=new Vector2{x=-2,y=2},Speed=0.75f};
ChayChu.fly=Emitter.boss=true;
UImanager.score_=80;
boss.SendMessage("Start");
for(;Emitter.boss;Time.time+=0.25f) {
	boss.Frame();
	boss.SendMessage("OnTriggerEnter2D",new Collider2D{gameObject=new GameObject{tag="dan"}});
}
Console.WriteLine(boss.txt_lever.text+", score "+UImanager.score_);
