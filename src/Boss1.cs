/*
 * Drives a boss enemy that drifts left in random bursts inside a clamped area, is pushed back from
 * the left edge, and throws grenades and drops mines on timers while the game is playing. Each
 * frame, Update counts down timers shared with OnTriggerEnter2D (ResetTime, hurtInterval,
 * moveInterval, the skill intervals) and picks a sprite tint from colorValue and AttackColorValue.
 * Initial must run before the first Update, because it sets the max intervals and Boss1Hp from the
 * selected round. When Boss1Hp reaches zero, Boss1Die either records a cleared round and pauses on
 * a win, or hands control back to SpawnElement for the next boss.
 */
using UnityEngine;
public class Boss1 : MonoBehaviour
{
    float skill1Interval;
    float skill1MaxInterval;
    float skill2Interval;
    float skill2MaxInterval;
    float moveInterval;
    float moveMaxInterval;

    public GameObject grenade;
    public GameObject grenadeShadow;
    public GameObject mineLand;
    public int Boss1Hp;
    public float ResetTime;
    public float hurtInterval;
    public float colorValue;
    public AudioClip hit;
    public AudioClip speedUp;
    AudioSource _audioSource;
    public GameObject dieSound;
    public float AttackColorValue;
    Animator boss1Anim;
    float attackTime;
    public GameObject normalBomb;
    void Awake()
    {
        _audioSource = gameObject.AddComponent<AudioSource>();
        _audioSource.clip = speedUp;
        _audioSource.loop = true;
        _audioSource.Play();
        boss1Anim = GetComponent<Animator>();
    }
    // Start is called before the first frame update
    void Start()
    {
        Initial();
        // Random.Range with two ints excludes the max, so the x speed is always -4 and the y speed
        // is -5 to 4.
        GetComponent<Rigidbody2D>().velocity = new Vector2(Random.Range(-4,-3),Random.Range(-5, 5));
    }

    // Update is called once per frame
    void Update()
    {
        //color change
        if (colorValue >0)
        {
            // The value drops 0.1 per frame, not per second, so a hit that sets it to 1 shows red
            // for about ten frames.
            colorValue -= 0.1f;
            gameObject.GetComponent<SpriteRenderer>().color = new Color(1,0,0,1);
        }
        else if (AttackColorValue >0)
        {
            AttackColorValue -= 0.1f;
            // Grey marks the 0.8 seconds between a skill2 trigger and its SpecialAttack, unless
            // the red hit flash is showing.
            gameObject.GetComponent<SpriteRenderer>().color = new Color(0.8f, 0.8f, 0.8f, 1);
        }
        else
        {
            AttackColorValue = 0;
            colorValue = 0;
            gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
        }


        if (transform.position.y > -0.8f)
        {
            transform.position = new Vector3(transform.position.x, -0.8f, transform.position.z);
        }
        if (transform.position.y < -3.5f)
        {
            transform.position = new Vector3(transform.position.x, -3.5f, transform.position.z);
        }
        if (transform.position.x < -7.5f)
        {
            transform.position = new Vector3(-7.5f, transform.position.y, transform.position.z);
            // Reaching the left edge sends the boss right at 6 to 9 units per second. ResetTime =
            // 2 stops the move timer from overriding this for two seconds.
            GetComponent<Rigidbody2D>().velocity = new Vector2(Random.Range(6, 10),Random.Range(-5,5));
            ResetTime = 2f;
        }

        if (hurtInterval >0)
        {
            hurtInterval -= Time.deltaTime;
        }

        if (ResetTime >0)
        {
            ResetTime -= Time.deltaTime;
        }
        if (moveInterval >0)
        {
            moveInterval -= Time.deltaTime;
        }
        else
        {
            moveInterval = moveMaxInterval;
            // After a knockback or edge bounce, the timer still resets, but the velocity is left
            // alone until ResetTime runs out.
            if (ResetTime <= 0)
            {
                GetComponent<Rigidbody2D>().velocity = new Vector2(Random.Range(-6, -2), Random.Range(-6, 6));
            }
           
        }

        //skills time
        if (GameManager._intance.GameState == GameManager.GAMESTATE_PLAYING)
        {
            if (attackTime >0)
            {
                attackTime -= Time.deltaTime;
            }
            else
            {
                // The animator receives the expired value, which is zero or below, ending the
                // attack pose started by skill1.
                boss1Anim.SetFloat("attackTime", attackTime);
            }

            if (skill1Interval >0)
            {
                skill1Interval -= Time.deltaTime;
            }
            else
            {
                skill1Interval = skill1MaxInterval;
                attackTime = 0.1f;
                boss1Anim.SetFloat("attackTime", attackTime);
                // Invoke looks the method up by its string name, so renaming NoramlAttack without
                // changing this string stops the attack from firing.
                Invoke("NoramlAttack", 0.2f);
            }

            if (skill2Interval >0)
            {
                skill2Interval -= Time.deltaTime;
            }
            else
            {
                skill2Interval = skill2MaxInterval;

                AttackColorValue = 1f;
                Invoke("SpecialAttack", 0.8f);
            }
        }


        transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
	}
    public void NoramlAttack()
    {
        GameObject bom = Instantiate(grenade, transform.position, Quaternion.identity);
        GameObject bom2 = Instantiate(grenadeShadow, new Vector3(transform.position.x, transform.position.y-1.25f,10f), Quaternion.identity);
        // The horizontal speed depends on position. At x = 5 with a roll of 3, speedX is -2.
        // Grenade and shadow share speedX, so the shadow stays under the grenade.
        float speedX = -transform.position.x + Random.Range(3, 20);
        float speedY = Random.Range(6, 18);
        // The shadow moves only -4 to 3 vertically, while the grenade rises at 6 to 17.
        float speedY2 = Random.Range(-4, 4);
        bom.GetComponent<Rigidbody2D>().velocity = new Vector2(speedX,speedY);
        bom2.GetComponent<Rigidbody2D>().velocity = new Vector2(speedX, speedY2);
    }
    public void SpecialAttack()
    {
        // The three mines are 2.3 units apart vertically, and each takes the boss's y as its z.
        Instantiate(mineLand, new Vector3(transform.position.x, transform.position.y-2.3f, transform.position.y), Quaternion.identity);
        Instantiate(mineLand, new Vector3(transform.position.x, transform.position.y, transform.position.y), Quaternion.identity);
        Instantiate(mineLand, new Vector3(transform.position.x, transform.position.y+2.3f, transform.position.y), Quaternion.identity);
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        // No hits count while the choice pause is on, including the pause Boss1Die sets after a
        // win.
        if (GameManager._intance.GameState == GameManager.GAMESTATE_ChoicePAUSE)
        {
            return;
        }  
        if (other.tag == "Player")
        {
            // Score rises on every Player contact, but damage and knockback apply only once
            // hurtInterval has run out.
            GameManager._intance.score += 1;
            _audioSource.PlayOneShot(hit);
            GetComponent<AudioSource>().Play();
            if (hurtInterval <=0)
            {
                colorValue = 1f;
                if (!Player._instance.isSuper)
                {
                    Player._instance.furyCurrent += 5f;
                }

                // The knockback pushes right at 10. ResetTime = 1 keeps the move timer from
                // replacing this velocity for one second.
                GetComponent<Rigidbody2D>().velocity = new Vector2(10,0);
                ResetTime = 1f;
                hurtInterval = 0.5f;
                Boss1Hp -= 1;
                if (Boss1Hp == 0)
                {
                    Boss1Die();
                }
            }
           
        }
        // Skill hits have no hurtInterval guard, so each trigger entry removes one HP and adds 10
        // fury.
        if (other.tag == "PlayerSkill")
        {
            GameManager._intance.score += 1;
            colorValue = 1f;
            if (!Player._instance.isSuper)
            {
                Player._instance.furyCurrent += 10f;
            }

            Boss1Hp -= 1;
            if (Boss1Hp == 0)
            {
                Boss1Die();
            }
        }
    }
    public void Boss1Die()
    {
        // This adds 9 to the 1 point from the killing hit, for 10 in total.
        GameManager._intance.score += 9;
        GameObject sound2 = Instantiate(dieSound);
        Destroy(sound2, 1f);
        // Rounds above 100 are the fixed boss rounds. Other rounds continue the endless spawn
        // cycle in the else branch.
        if (RoundsSelect._instance.selectedRound > 100)
        {
            switch (RoundsSelect._instance.selectedRound)
            {
                case 101:
                    GameFirstPage._intance.Round101 = 1;
                    GameFirstPage._intance.UpdateRound101(GameFirstPage._intance.Round101);
                    break;
                case 201:
                    GameFirstPage._intance.Round201 = 1;
                    GameFirstPage._intance.UpdateRound201(GameFirstPage._intance.Round201);
                    break;
                case 301:
                    GameFirstPage._intance.Round301 = 1;
                    GameFirstPage._intance.UpdateRound301(GameFirstPage._intance.Round301);
                    break;
                default:
                    break;
            }
            SpawnElement._instance.winText.SetActive(true);
            SpawnElement._instance.hintTime = 3f;
            GameManager._intance.isWin = true;
            GameManager._intance.GameState = GameManager.GAMESTATE_ChoicePAUSE;
            Player._instance.SetPlayerColor();

        }
        else
        {
            Player._instance.BufferTime = 2f;
            SpawnElement._instance.createMonster = true;
            // The next boss is due in 60 to 69 seconds, because the int range excludes 70.
            SpawnElement._instance.bossTime = Random.Range(60, 70);
            GameManager._intance.ChangeDifficulty();
        }
        GameObject bom = Instantiate(normalBomb, transform.position, Quaternion.identity);
        Destroy(bom, 0.66f);

		Destroy(gameObject);
        
    }
    public void Initial()
    {
        switch (RoundsSelect._instance.selectedRound)
        {
            case 101:
                skill1MaxInterval = 2.5f;
                skill2MaxInterval = 5f;
                Boss1Hp = 5;
                moveMaxInterval = 0.6f;
                break;
            case 201:
                skill1MaxInterval = 2f;
                skill2MaxInterval = 4f;
                Boss1Hp = 10;
                moveMaxInterval = 0.5f;
                break;
            case 301:
                skill1MaxInterval = 1f;
                skill2MaxInterval = 3f;
                Boss1Hp = 18;
                moveMaxInterval = 0.3f;
                break;
            default:
                // For other rounds, every interval scales with difficultyRate. For example, a rate
                // of 0.5 gives 1 second for skill1, 2 seconds for skill2 and 0.3 seconds for
                // movement.
                skill1MaxInterval = 2f * GameManager._intance.difficultyRate;
                skill2MaxInterval = 4f * GameManager._intance.difficultyRate;
                Boss1Hp = GameManager._intance.BossBaseHp;
                moveMaxInterval = 0.6f * GameManager._intance.difficultyRate;
                break;
        }

        // Starting each timer at its full interval delays the first move and the first attacks by
        // one whole interval.
        skill1Interval = skill1MaxInterval;
        skill2Interval = skill1MaxInterval;
        moveInterval = moveMaxInterval;
	}
}
