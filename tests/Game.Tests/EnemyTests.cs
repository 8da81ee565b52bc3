/*
 * Drives enemies, spawners, summoners and an ally through simulated frames. It checks walking,
 * facing, attack triggers, damage by weapon tag, death bookkeeping and respawn timing. Collisions
 * are fed in by SendMessage with colliders whose tag picks the reaction. Kill counts and the enemy
 * cap live in static fields on survivalMode, Gold and statusPLAYER, so tests set them before
 * acting. Spawned counts Awake calls, which lets the summon tests tally how many copies were made.
 */
using UnityEngine;
using Xunit;

// Counts the copies that the spawners make: each copy is awoken on the frame after it is made.
public class Spawned : MonoBehaviour
{
	/// <summary>
	/// The prefab's own Awake also counts, so the test zeroes this only after the prefab's frame.
	/// </summary>
	public static int count;

	void Awake()
	{
		count++;
	}
}

public class EnemyTests : SceneTest
{
	/// <summary>
	/// Builds an enemy tagged musuh with health 1 and attack range 3. Two SpriteRenderer objects
	/// serve as darah and darahBG, and defend selects how much each weapon hurts.
	/// </summary>
	static enemycontrol Enemy(int defend = 1)
	{
		enemycontrol enemy = Add<enemycontrol>("musuh");
		enemy.gameObject.AddComponent<Animator>();
		enemy.gameObject.AddComponent<Rigidbody2D>();
		enemy.darah = Add<SpriteRenderer>().gameObject;
		enemy.darahBG = Add<SpriteRenderer>().gameObject;
		enemy.curHealth = 1;
		enemy.defend = defend;
		enemy.rangeattack = 3;
		return enemy;
	}

	[Fact]
	public void EnemyWalksTurnsAttacksInRangeAndDiesOnce()
	{
		// Seeding Unity's random generator makes the enemy's random choices repeat between runs.
		Random.InitState(5);
		GameObject player = Panel(true);
		player.tag = "Player";
		enemycontrol enemy = Enemy(3);
		enemy.gayabertarung = 2;
		Host.Frame();
		Animator anim = enemy.GetComponent<Animator>();
		player.transform.position = enemy.transform.position + new Vector3(30, 0, 0);
		// A kiri collider starts the walk. After 2.2 seconds the enemy is running and has moved
		// right, toward the player 30 units away.
		enemy.gameObject.SendMessage("OnTriggerEnter2D", Add<Collider2D>("kiri"));
		Seconds(2.2f);
		Assert.True(enemy.bisajalan);
		Assert.True(anim.GetBool("run"));
		Assert.True(enemy.transform.position.x > player.transform.position.x - 30);
		enemy.gameObject.SendMessage("OnTriggerEnter2D", Add<Collider2D>("kanan"));
		// Facing is read from the rotated right vector: -1 on x means the enemy now faces left.
		Assert.Equal(-1, (enemy.transform.rotation * Vector3.right).x, 3);

		// Within range 3, gayabertarung 2 leads to attack2 and stops the walk, and the red channel
		// of the darah sprite reads 0.2.
		player.transform.position = enemy.transform.position + new Vector3(1, 0, 0);
		Host.Frame();
		Assert.True(anim.GetBool("attack2"));
		Assert.False(enemy.bisajalan);
		Assert.Equal(0.2f, enemy.darah.GetComponent<SpriteRenderer>().color.r);

		// The counters are zeroed so that one kill reads exactly: killenemy and sementotalkill
		// become 1, nilaimusuh drops from 5 to 4, and killbos stays 0 for a normal enemy.
		survivalMode.killenemy = survivalMode.killbos = Gold.sementotalkill = 0;
		statusPLAYER.nilaimusuh = 5;
		enemy.curHealth = 0.01f;
		enemy.gameObject.SendMessage("OnTriggerEnter2D", Add<Collider2D>("pedang"));
		Host.Frame(3);
		Assert.True(anim.GetBool("dead"));
		Assert.Equal((1, 1, 4, 0), (survivalMode.killenemy, Gold.sementotalkill, statusPLAYER.nilaimusuh, survivalMode.killbos));
		anim.ResetTrigger("attack2");
		// Moving the player away and back after death must not raise attack2 again.
		player.transform.position += new Vector3(30, 0, 0);
		Host.Frame();
		player.transform.position -= new Vector3(30, 0, 0);
		Host.Frame();
		Assert.False(anim.GetBool("attack2"));
		// Two seconds after death the enemy sits at y = 100 and is still active. Two seconds more
		// and it is deactivated with the kill counted once.
		Seconds(2);
		Assert.Equal(100, enemy.transform.position.y);
		Assert.True(enemy.gameObject.activeSelf);
		Seconds(2);
		Assert.False(enemy.gameObject.activeSelf);
		Assert.False(anim.GetBool("attack2") || enemy.bisajalan);
		Assert.Equal(1, survivalMode.killenemy);
		Assert.Empty(Host.Log);
	}

	[Fact]
	public void DamageFollowsWeaponTagAndDefendTierAndHealthReturnsOnReenable()
	{
		enemycontrol weak = Enemy(1), strong = Enemy(5);
		strong.kuat = true;
		Host.Frame();
		// The first frame lifts the set health of 1 to 1.35.
		Assert.Equal(1.35f, weak.curHealth, 4);
		foreach (string tag in new[] { "pedang", "pedang5", "petir", "Specialattack1" })
		{
			Collider2D weapon = Add<Collider2D>(tag);
			weak.gameObject.SendMessage("OnTriggerEnter2D", weapon);
			strong.gameObject.SendMessage("OnTriggerEnter2D", weapon);
		}
		// For defend 1 the hits take 0.03, 0.13, 0.25 and 0.39 in tag order, a total of 0.80,
		// which leaves 0.55.
		Assert.Equal(1.35f - 0.03f - 0.13f - 0.25f - 0.39f, weak.curHealth, 4);
		// For defend 5 with kuat the same hits take 0.015, 0.059, 0.17 and 0.2, a total of 0.444,
		// which leaves 0.906.
		Assert.Equal(1.35f - 0.015f - 0.059f - 0.17f - 0.2f, strong.curHealth, 4);

		survivalMode.killbos = 0;
		// A kuat enemy below zero adds one boss kill within 4.1 seconds. Re-enabling it restores
		// 1.35 health, and the following frame must not count the kill again.
		strong.curHealth = -1;
		Seconds(4.1f);
		Assert.Equal(1, survivalMode.killbos);
		strong.gameObject.SetActive(true);
		Assert.Equal(1.35f, strong.curHealth, 4);
		Host.Frame();
		Assert.Equal(1, survivalMode.killbos);
	}

	[Fact]
	public void SpawnersBringEnemiesBackWithinTheCap()
	{
		// With the cap at 2 and 2 enemies alive, bawahini stays hidden. Once nilaimusuh drops to
		// 1, it reappears between 1.9 and 4.1 seconds later and the count is back at 2.
		statusPLAYER.maksmusuh = 2;
		statusPLAYER.nilaimusuh = 2;
		enemymanager manager = Add<enemymanager>();
		manager.bisahiduplagi = true;
		manager.bawahini = Panel();
		Seconds(5);
		Assert.False(manager.bawahini.activeSelf);
		statusPLAYER.nilaimusuh = 1;
		Seconds(1.9f);
		Assert.False(manager.bawahini.activeSelf);
		Seconds(2.2f);
		Assert.True(manager.bawahini.activeSelf);
		Assert.Equal(2, statusPLAYER.nilaimusuh);

		jedamuncul waves = Add<jedamuncul>();
		waves.waktuke1 = 0.5f;
		waves.waktuke2 = waves.waktuke3 = waves.waktuke4 = waves.waktuke5 = 1;
		waves.ke1 = Panel();
		waves.ke2 = Panel();
		waves.ke3 = Panel();
		waves.ke4 = Panel();
		waves.ke5 = Panel();
		// At 3 alive, above the cap, no wave shows. At 2 the first wave shows within two frames,
		// and each later wave follows after its one-second gap.
		statusPLAYER.nilaimusuh = 3;
		Seconds(1.1f);
		Assert.False(waves.ke1.activeSelf || waves.ke5.activeSelf);
		statusPLAYER.nilaimusuh = 2;
		Host.Frame(2);
		Assert.True(waves.ke1.activeSelf);
		Assert.False(waves.ke2.activeSelf);
		Seconds(2);
		Assert.True(waves.ke2.activeSelf);
		Seconds(5);
		Assert.True(waves.ke5.activeSelf);
	}

	[Fact]
	public void SummonersSpawnCopies()
	{
		GameObject prefab = Panel(true);
		prefab.AddComponent<Spawned>();
		Host.Frame();
		Spawned.count = 0;
		PrefabSummon summoner = Add<PrefabSummon>();
		summoner.prefab = prefab;
		aktif every = Add<aktif>();
		every.Prefab = prefab;
		summonWenable onEnable = Add<summonWenable>();
		onEnable.misile = prefab;
		// PrefabSummon copies once per frame while aktifinA is set, and aktif copies once per
		// frame while active; three frames each give 3 + 3. summonWenable adds 1 on enable.
		PrefabSummon.aktifinA = true;
		Host.Frame(3);
		PrefabSummon.aktifinA = false;
		every.gameObject.SetActive(false);
		Host.Frame(3);
		Assert.Equal(3 + 3 + 1, Spawned.count);
		// Toggling summonWenable off and on makes one more copy, which is counted after the next
		// frame.
		onEnable.gameObject.SetActive(false);
		onEnable.gameObject.SetActive(true);
		Host.Frame();
		Assert.Equal(3 + 3 + 2, Spawned.count);
	}
}

public class AllyTests : SceneTest
{
	static NPCAI Ally()
	{
		NPCAI ally = Add<NPCAI>();
		ally.gameObject.AddComponent<Animator>();
		ally.gameObject.AddComponent<Rigidbody2D>();
		return ally;
	}

	[Fact]
	public void AllyStaysByItsSlotWalksToAnEnemyAttacksAndJumps()
	{
		// With NPC at 1, the npcA ally is kept and the npcB ally is destroyed on the first frame.
		statusPLAYER.NPC = 1;
		GameObject enemy = Panel(true);
		enemy.tag = "musuh";
		enemy.transform.position = new Vector3(20, 0, 0);
		NPCAI ally = Ally(), second = Ally();
		ally.npcA = true;
		second.npcB = true;
		Animator anim = ally.GetComponent<Animator>();
		Host.Frame();
		Assert.True(second.gameObject == null);
		Assert.False(ally.gameObject == null);

		// The ally runs toward the enemy at x = 20, stops between 2 and 5.1 from it and uses
		// attack1.
		Seconds(2.5f);
		Assert.True(anim.GetBool("run"));
		Assert.True(ally.transform.position.x > 1);
		Seconds(2);
		Assert.False(ally.bisajalan);
		Assert.True(anim.GetBool("attack1"));
		Assert.InRange(Vector3.Distance(ally.transform.position, enemy.transform.position), 2, 5.1f);

		// Ten seconds later jump is set, and a collision with a Tanah-tagged object clears it.
		Seconds(10);
		Assert.True(anim.GetBool("jump"));
		GameObject ground = Panel(true);
		ground.tag = "Tanah";
		ally.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(ground));
		Assert.False(anim.GetBool("jump"));

		// Hiding the enemy at x = -20 turns the ally to face left. An ally built afterwards also
		// faces left once the enemy is shown again.
		enemy.transform.position = new Vector3(-20, 0, 0);
		enemy.SetActive(false);
		Seconds(2);
		Assert.Equal(-1, (ally.transform.rotation * Vector3.right).x, 3);
		NPCAI late = Ally();
		Seconds(2);
		enemy.SetActive(true);
		Seconds(1);
		Assert.Equal(-1, (late.transform.rotation * Vector3.right).x, 3);
		Assert.Empty(Host.Log);
	}
}
