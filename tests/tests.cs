/*
 * Each fact rebuilds the example scene, then drives frames by setting the clock and sending Update
 * to one object's components. The facts check world_db's lists and the generator's spawning,
 * counting, world switching and pause. The engine's live list and clock are static, so the facts
 * depend on Scene's reset and on xUnit running one class's facts in turn.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class tests {
	/// <summary>
	/// Sets the clock absolutely; deltaTime keeps whatever value was last set.
	/// </summary>
	static void Update(Component c, float time){
		Time.time = time;
		c.gameObject.SendMessage("Update");
	}

	[Fact]
	public void world_db_builds_worlds_from_its_lists(){
		world_db db = Program.Scene().GetComponent<world_db>();
		// Pairs the four lists by index and expects the worlds to match in the same order.
		Assert.Equal(db.names.Select((n, i) => (n, db.mat[i], db.speeds[i], db.cc[i])), db.Worlds.Select(w => (w.name, w.core_sprite, w.speed, w.count_blocks)));
	}

	[Fact]
	public void update_spawns_the_template_at_the_point(){
		world_generate gen = Program.Scene();
		world w = gen.GetComponent<world_db>().Worlds[0];
		gen.speed = 1;
		Update(gen, 0.1f);
		// Skip passes over the two template blocks, which come first in the live list.
		block_phys[] blocks = Object.FindObjectsOfType<block_phys>().Skip(2).ToArray();
		Assert.Equal(2, blocks.Length);
		foreach(block_phys b in blocks){
			// The expected speed is world 0's 5 plus the generator's 1, so 6.
			Assert.Equal(w.speed + 1, b.speed);
			Assert.Same(w.core_sprite, b.GetComponent<MeshRenderer>().material);
			// 10 is the x of the GEN_POINT object.
			Assert.Equal(10, b.transform.position.x);
		}
	}

	[Fact]
	public void a_passed_block_counts_once(){
		world_generate gen = Program.Scene();
		Update(gen, 0.1f);
		block_phys b = Object.FindObjectsOfType<block_phys>().Last();
		Time.deltaTime = 1;
		Update(b, 1);
		Assert.Equal(10 - b.speed, b.transform.position.x);
		Assert.Equal(0, gen.blocks);
		Time.deltaTime = 10;
		Update(b, 2);
		Assert.Equal(1, gen.blocks);
		Assert.InRange(gen.speed, 0, 0.0005f);
		Assert.DoesNotContain(b, Object.FindObjectsOfType<block_phys>());
	}

	[Fact]
	public void the_next_world_follows_a_pause_while_the_player_lives(){
		world_generate gen = Program.Scene();
		world_db db = gen.GetComponent<world_db>();
		// Twelve is world 0's block count; the switch should wait for the thirteenth.
		gen.blocks = db.Worlds[0].count_blocks;
		Update(gen, 1);
		Assert.Equal(0, gen.worldi);
		gen.AddBlock();
		Update(gen, 1);
		Assert.Equal(1, gen.worldi);
		Assert.Equal(0, gen.blocks);
		// 1 + 3 + 8 * 2 gives 20, the time when the pause should end.
		float end = 1 + 3 + db.Worlds[1].speed * 2;
		Update(gen, end - 0.1f);
		Assert.False(gen.isGen);
		player_physics player = Object.FindObjectOfType<player_physics>();
		player.isDead = true;
		Update(gen, end + 0.1f);
		Assert.False(gen.isGen);
		player.isDead = false;
		Update(gen, end + 0.1f);
		Assert.True(gen.isGen);
	}

	[Fact]
	public void the_first_world_comes_back(){
		world_generate gen = Program.Scene();
		// An index past the two worlds is expected to wrap back to the first.
		gen.worldi = 5;
		gen.blocks = 3;
		Update(gen, 1);
		Assert.Equal(0, gen.worldi);
		Assert.Equal(0, gen.blocks);
		gen.worldi = 1;
		gen.blocks = 11;
		Update(gen, 1);
		Assert.Equal(0, gen.worldi);
	}
}
