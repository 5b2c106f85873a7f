/*
 * A pickup gets a random horizontal speed when it starts, then is destroyed by touching the object
 * named DeathCollider, or by touching a Player-tagged object after applying its type's effect to
 * that object's PlayerClock.
 */
using UnityEngine;

public class TimePiece : MonoBehaviour {
    public enum Type {GOOD, BAD, SUCTION, BOMB};
    /// <summary>
    /// If setType is never called, this stays GOOD, the enum's default first value.
    /// </summary>
    private Type type;

    public void setType (Type type) {
        this.type = type;
    }

	// Use this for initialization
	void Start () {
        Vector2 vel = GetComponent<Rigidbody2D>().velocity;
        // Random.value is 0 to 1, so a value of 0.5 times 12 with a negative sign gives -6.
        vel.x = Random.value * 12 * (Random.value < .5 ? -1 : 1);

        // Vector2 is a struct, so the changed copy must be assigned back.
        GetComponent<Rigidbody2D>().velocity = vel;
	}
	
	// Update is called once per frame
	void Update () {

	}

    void OnTriggerEnter2D(Collider2D other) {
        if (other.gameObject.name.Equals("DeathCollider")) {
            Destroy(gameObject);
        } else if (other.gameObject.tag.Equals("Player")) {

            switch (type) {
            case Type.GOOD: other.GetComponent<PlayerClock>().addMins(10);
                break;
            case Type.BAD: other.GetComponent<PlayerClock>().addMins(-5);
                break;
            case Type.SUCTION: other.GetComponent<PlayerClock>().addSuction(4);
                break;
            case Type.BOMB: other.GetComponent<PlayerClock>().explode();
                break;
            }
            Destroy(gameObject);
        }
    }

}
