/*
 * Reads the static st_bulletTable and st_enemyTable singletons and checks their keys, some row
 * fields and the two lookups: Get throws KeyNotFoundException for an id not in VALUE, while
 * getst_bulletByID and getst_enemyByID give null.
 */
using System.Collections.Generic;
using Xunit;

// The scripts share static state (singletons, Time, GUI), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TableTests
{
    [Fact]
    public void BulletTableHoldsTheRowsOfLoad()
    {
        // Assert.Equal compares the keys in order, so they must come out ascending as well as
        // complete.
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 7 }, st_bulletTable.I.VALUE.Keys);
        st_bullet canon = st_bulletTable.I.Get(2);
        Assert.Equal("canon", canon.name);
        Assert.Equal(60, canon.explore_size);
        Assert.Equal("CannonClose", canon.fx_start);
        st_bullet rocket = st_bulletTable.getst_bulletByID(7);
        Assert.Equal("e_rocket", rocket.name);
        Assert.Equal(0, rocket.is_mine);
        Assert.Equal(1f, rocket.interval);
    }

    [Fact]
    public void UnknownIdsThrowOnGetAndGiveNullByID()
    {
        Assert.Throws<KeyNotFoundException>(() => st_bulletTable.I.Get(8));
        Assert.Null(st_bulletTable.getst_bulletByID(-1));
        Assert.Throws<KeyNotFoundException>(() => st_enemyTable.I.Get(6));
        Assert.Null(st_enemyTable.getst_enemyByID(-1));
    }

    [Fact]
    public void EnemyTableRowsPointAtEnemyBullets()
    {
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, st_enemyTable.I.VALUE.Keys);
        st_enemy tank = st_enemyTable.I.Get(1);
        Assert.Equal("tank", tank.name);
        Assert.Equal(5, tank.score);
        // An enemy's bullet field is a bullet table id: tank's gives e_canon, while apc's -1 below
        // is not a key and gives null.
        Assert.Equal("e_canon", st_bulletTable.getst_bulletByID(tank.bullet).name);
        st_enemy apc = st_enemyTable.getst_enemyByID(2);
        Assert.Equal(-1, apc.bullet);
        Assert.Null(st_bulletTable.getst_bulletByID(apc.bullet));
    }
}
