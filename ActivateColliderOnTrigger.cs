/*
 * Drops a 2D body when the player enters its trigger. A non-jumper gets gravity at once and may
 * show a mine, while a jumper counts droptime down and falls once it goes below zero.
 */
using UnityEngine;
using UnityEngine.UI;

	public class ActivateColliderOnTrigger: MonoBehaviour  
	{
		public Rigidbody2D rigid;
		public bool explosion;
		public GameObject mine;
		public bool bosson;
		public bool jumper;
		public float droptime;
		public bool countdown;

		// Use this for initialization
		void Start () 
		{
			rigid = GetComponent <Rigidbody2D> ();
		}
		
		// Update is called once per frame
		void Update () 
		{
			// The check runs before the decrement, so the fall starts on the frame after droptime
			// drops below zero.
			if (droptime < 0) {
				rigid.gravityScale = 1;
				rigid.isKinematic = false;
			}
			if (countdown) {
				droptime -= Time.deltaTime;
		
			}
		}
		void OnTriggerEnter2D (Collider2D  coll) 
		{
			if (coll.gameObject.tag == "Player") {
				if (jumper == false) {
					rigid.gravityScale = 1;
					if (explosion == true) {
						mine.SetActive (true);
						bosson = true;
					}
				} else if (jumper == true && coll.gameObject.tag == "Player") {
					countdown = true;
				}
			}
		
		}

	}
