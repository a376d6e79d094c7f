/*
 * Each frame, sets the tower's sprite to one of four diagonal images, chosen by the horizontal
 * direction to its current target.
 */
using UnityEngine;

public class ELETD_TowerSprite : MonoBehaviour
{
	public SpriteRenderer spRenderer;

	public Sprite NW;
	public Sprite NE;
	public Sprite SE;
	public Sprite SW;

	private TDTK.UnitTower tower;
	
	public void Awake() {
		tower = gameObject.GetComponent<TDTK.UnitTower>();
		spRenderer = gameObject.GetComponentInChildren<SpriteRenderer>();
	}
	public void Update() { 
		if(tower.target == null)
			return;

		Vector3 targetPos = tower.target.GetTargetT().position; 
		Vector3 towerPos = tower.thisT.position;
		// Zeroing both heights keeps the yaw purely horizontal.
		targetPos.y=0;
		towerPos.y=0;

		float yaw = Quaternion.LookRotation(targetPos - towerPos).eulerAngles.y;

		// Yaw is 0–360 from +Z; a target due +X gives 90, so NE. Yaw above 315 or at most 45 falls
		// to NW.
		if(yaw > 45 && yaw <= 135)
			spRenderer.sprite = NE;
		else if(yaw > 135 && yaw <= 225){
			spRenderer.sprite = SE;
		}
		else if(yaw > 225 && yaw <= 315)
			spRenderer.sprite = SW;
		else
			spRenderer.sprite = NW;
 
	}
}
