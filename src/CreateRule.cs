/*
 * Picks one obstacle type id, from 0 to 7, for a given level. ObstacleCreateRule maps the level to
 * a fixed rule: a type count plus eight per-type ExistenceType flags. CreateObstacleRule turns
 * that rule into a random id. The two private lists are scratch state shared across calls: each
 * call fills them from the flags, draws from them, and empties them before returning. Other code
 * reaches the component through the static Instance, which Awake sets. Levels with no case of
 * their own, including 0, negatives and anything above 215, use the rule in which every type must
 * exist.
 */
using System.Collections.Generic;
using UnityEngine;

public class CreateRule : MonoBehaviour
{
    /// <summary>
    /// Holds the most recently woken CreateRule. It stays null until some CreateRule has run Awake,
    /// and with several CreateRule components in play the last one to wake replaces the others.
    /// </summary>
    public static CreateRule Instance;
    /// <summary>
    /// Scratch list of the ids flagged MustExistence in the current CreateObstacleRule call. Ids
    /// are added in the fixed flag order, so each id appears at most once per call. The list is
    /// empty between calls because that method clears it before returning.
    /// </summary>
    List<int> mMustExistenceList = new List<int>();//一定存在的障碍物
    /// <summary>
    /// Scratch list of the ids flagged MayBeExistence, filled and cleared together with
    /// mMustExistenceList. It is read only when the type count passed in is greater than the number
    /// of must ids.
    /// </summary>
    List<int> mMayBeExistenceList = new List<int>();//可能存在的障碍物


    /// <summary>
    /// Unity runs Awake before Start on objects loaded with the scene, so another script that reads
    /// Instance from its own Start finds this component already assigned.
    /// </summary>
    private void Awake()
    {
        Instance = this;
    }
    /// <summary>
    /// 障碍物生成规则
    /// </summary>
    public int ObstacleCreateRule(int level)
    {
        // The result is whatever CreateObstacleRule returns: a single obstacle type id, not a
        // count of obstacles. The initial 0 never survives, because every case, default included,
        // assigns number.
        int number = 0;
        // Each case passes a type count, then flags in a fixed order: move, follow, add blood,
        // self detonate, magnified, self rotation, division, new move. CreateObstacleRule turns
        // these into ids 0, 1, 2, 3, 4, 5, 7 and 6 respectively. Levels that share a rule are
        // stacked as fall-through labels. Many levels that are multiples of 5 from 10 upward get a
        // count one higher than the levels just before them, for example 10 has 4 after 9 has 3.
        switch (level)
        {
            // Level 1 flags only new move as must, so the must list is [6]. The count 1 is not
            // greater than 1, so the result is always 6.
            case 1:
                number = CreateObstacleRule(1, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                    ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            // Only the first flag is must, so level 2 always yields id 0.
            case 2:
                number = CreateObstacleRule(1, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence);
                break;
            // Levels 3 and 4 give a must list of [0, 6] with a count of 1. A count below the must
            // total still takes the else branch and draws from the whole must list, so 0 and 6
            // each come up half the time.
            case 3:
            case 4:
                number = CreateObstacleRule(1, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                             ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            // Only the follow flag is must, so level 5 always yields id 1.
            case 5:
                number = CreateObstacleRule(1, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence);
                break;
            // Levels 6 to 8 give a must list of [0, 1] with a count of 2, so each id has a 1/2
            // chance.
            case 6:
            case 7:
            case 8:
                number = CreateObstacleRule(2, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                  ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence);
                break;
            // Level 9 gives a must list of [0, 1, 6]. The count 3 equals its size, so each id
            // comes up a third of the time.
            case 9:
                number = CreateObstacleRule(3, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                  ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            // Level 10 gives a must list of [0, 1, 2, 6] with a count of 4, so each id has a 1/4
            // chance.
            case 10:
                number = CreateObstacleRule(4, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                  ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            // Levels 11 to 14 give a must list of [1, 2, 6] with a count of 3. Move drops out here
            // while add blood stays.
            case 11:
            case 12:
            case 13:
            case 14:
                number = CreateObstacleRule(3, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                  ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 15:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence,
                  ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 16:
            case 17:
            case 18:
            case 19:
                number = CreateObstacleRule(3, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence,
                  ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 20:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                  ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 21:
            case 22:
            case 23:
            case 24:
                number = CreateObstacleRule(3, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                  ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 25:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                  ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 26:
            case 27:
            case 28:
            case 29:
                number = CreateObstacleRule(3, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence,
                  ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            // Level 30 flags the last four types as must. Because of the id mapping, the list
            // comes out as [4, 5, 7, 6], not in numeric order.
            case 30:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence,
                  ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence); break;
            case 31:
            case 32:
            case 33:
            case 34:
                number = CreateObstacleRule(3, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            // Level 35 gives a must list of [0, 5, 7, 6] with a count of 4, so each of those ids
            // has a 1/4 chance.
            case 35:
                number = CreateObstacleRule(4, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 36:
            case 37:
            case 38:
            case 39:
                number = CreateObstacleRule(3, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 40:
                number = CreateObstacleRule(4, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 41:
            case 42:
            case 43:
            case 44:
                number = CreateObstacleRule(3, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 45:
                number = CreateObstacleRule(4, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 46:
            case 47:
            case 48:
            case 49:
                number = CreateObstacleRule(3, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 50:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            // Levels 51 to 53 are the first rule with MayBeExistence flags: the must list is [2,
            // 3] and the maybe list is [1, 6]. The count 4 is greater than 2, so a coin flip picks
            // the list, then an entry is picked from it. Each of the four ids ends up with a 1/4
            // chance.
            case 51:
            case 52:
            case 53:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.MayBeExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence);
                break;
            case 54:
                number = CreateObstacleRule(3, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 55:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                 ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 56:
            case 57:
            case 58:
            case 59:
                number = CreateObstacleRule(3, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                 ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 60:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                  ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 61:
            case 62:
            case 63:
            case 64:
                number = CreateObstacleRule(3, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence,
                  ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 65:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence,
                  ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 66:
            case 67:
            case 68:
            case 69:
                number = CreateObstacleRule(3, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 70:
                number = CreateObstacleRule(4, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 71:
                number = CreateObstacleRule(3, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 72:
            case 73:
            case 74:
                number = CreateObstacleRule(4, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            // Level 75 is the first rule with a count of 5. Its must list [0, 1, 5, 7, 6] has
            // exactly five entries, so the maybe list is never consulted.
            case 75:
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                     ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            // Levels 76 to 79 give a must list of [0, 1] and a maybe list of [7, 6]. The maybe
            // list holds 7 before 6 because division is checked before new move. Each id still has
            // a 1/4 chance.
            case 76:
            case 77:
            case 78:
            case 79:
                number = CreateObstacleRule(4, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.MayBeExistence, ExistenceType.MayBeExistence);
                break;
            case 80:
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 81:
            case 82:
            case 83:
            case 84:
                // Levels 81 to 84 give a must list of [7] and a maybe list of [0, 1, 6] with a
                // count of 4. Id 7 is chosen half the time, and each maybe id 1/2 × 1/3 = 1/6 of
                // the time.
                number = CreateObstacleRule(4, ExistenceType.MayBeExistence, ExistenceType.MayBeExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MayBeExistence);
                break;
            case 85:
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence,
                  ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 86:
            case 87:
            case 88:
            case 89:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence,
                  ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 90:
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                  ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 91:
            case 92:
            case 93:
            case 94:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                  ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence);
                break;
            case 95:
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                 ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 96:
            case 97:
            case 98:
            case 99:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                 ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 100:
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 101:
            case 102:
            case 103:
                // Levels 101 to 103 give a must list of [7] and a maybe list of [4, 5, 6]. Id 7
                // gets a 1/2 chance and each of the others 1/6.
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence,
                   ExistenceType.MayBeExistence, ExistenceType.MustExistence, ExistenceType.MayBeExistence);
                break;
            case 104:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 105:
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 106:
            case 107:
            case 108:
            case 109:
                number = CreateObstacleRule(4, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 110:
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            // Levels 111 and 112 give a must list of [0, 1, 6] and a maybe list of [7]. The count
            // 4 is greater than 3, so id 7 comes up half the time while each must id gets only
            // 1/6.
            case 111:
            case 112:
                number = CreateObstacleRule(4, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
               ExistenceType.NoExistence, ExistenceType.MayBeExistence, ExistenceType.MustExistence);
                break;
            case 113:
            case 114:
                number = CreateObstacleRule(4, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
             ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 115:
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
             ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 116:
            case 117:
            case 118:
            case 119:
                number = CreateObstacleRule(4, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
               ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 120:
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence,
               ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 121:
            case 122:
            case 123:
            case 124:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.MayBeExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence,
               ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence);
                break;
            case 125:
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
               ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            // Levels 126 and 127 give a must list of [3, 4, 6] and a maybe list of [2]. The lone
            // maybe id 2 is chosen with a 1/2 chance, and each must id with 1/6.
            case 126:
            case 127:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
               ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 128:
            case 129:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
               ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 130:
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
               ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 131:
            case 132:
            case 133:
            case 134:
                // Levels 131 to 134 give a must list of [3, 4, 5] and a maybe list of [2, 6] with
                // a count of 5. Each must id gets 1/6 and each maybe id 1/4.
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
              ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence);
                break;
            case 135:
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
               ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 136:
            case 137:
            case 138:
            case 139:
                number = CreateObstacleRule(4, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence,
                ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 140:
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence,
                ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 141:
            case 142:
            case 143:
            case 144:
                // Levels 141 to 144 give a must list of [0, 7] and a maybe list of [5, 6]. Their
                // count of 4 exceeds 2, so each id gets 1/4.
                number = CreateObstacleRule(4, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                ExistenceType.MayBeExistence, ExistenceType.MustExistence, ExistenceType.MayBeExistence);
                break;
            // Level 145 has a count of 6 and exactly six must ids, [0, 1, 4, 5, 7, 6]. The draw is
            // uniform at 1/6 each.
            case 145:
                number = CreateObstacleRule(6, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence,
               ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            // Level 146 gives a must list of [1, 7] and a maybe list of [0, 5, 6]. The coin flip
            // makes each must id 1/4 likely but each maybe id only 1/6.
            case 146:
                number = CreateObstacleRule(5, ExistenceType.MayBeExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
              ExistenceType.MayBeExistence, ExistenceType.MustExistence, ExistenceType.MayBeExistence);
                break;
            case 147:
            case 148:
            case 149:
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
               ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 150:
                number = CreateObstacleRule(6, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
               ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            // Levels 151 to 154 give a must list of [0, 2, 7, 6] and a maybe list of [1]. The
            // count 5 exceeds 4, so id 1 is chosen half the time and each must id 1/8.
            case 151:
            case 152:
            case 153:
            case 154:
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.MayBeExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
               ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 155:
                number = CreateObstacleRule(6, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence,
              ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 156:
            case 157:
            case 158:
            case 159:
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence,
              ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 160:
                number = CreateObstacleRule(6, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
              ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            // Level 161 gives a must list of [3, 4] and a maybe list of [1, 2, 6]. That yields 1/4
            // for each must id and 1/6 for each maybe id.
            case 161:
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.MayBeExistence, ExistenceType.MayBeExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
               ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence);
                break;
            case 162:
            case 163:
            case 164:
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
               ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 165:
                number = CreateObstacleRule(6, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            // Level 166 gives a must list of [3, 4, 5, 6] and a maybe list of [0], so id 0 comes
            // up half the time.
            case 166:
                number = CreateObstacleRule(5, ExistenceType.MayBeExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 167:
            case 168:
            case 169:
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 170:
                number = CreateObstacleRule(6, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
               ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 171:
            case 172:
            case 173:
            case 174:
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
               ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 175:
                number = CreateObstacleRule(6, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
               ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 176:
            case 177:
            case 178:
            case 179:
                // Levels 176 to 179 give a must list of [0, 5, 7] and a maybe list of [4, 6]. That
                // yields 1/6 for each must id and 1/4 for each maybe id.
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence,
                     ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MayBeExistence);
                break;
            case 180:
                number = CreateObstacleRule(6, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence,
               ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 181:
            case 182:
            case 183:
            case 184:
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 185:
                number = CreateObstacleRule(6, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 186:
            case 187:
            case 188:
            case 189:
                // Levels 186 to 189 give a must list of [0, 1, 2, 6] and a maybe list of [5]. Id 5
                // therefore gets a 1/2 chance.
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence,
                 ExistenceType.MayBeExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 190:
                number = CreateObstacleRule(6, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence,
                 ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 191:
            case 192:
            case 193:
            case 194:
                // Levels 191 to 194 give a must list of [0, 1, 2, 3] and a maybe list of [6]. Id 6
                // comes up half the time, and each must id 1/8.
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence,
                     ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence);
                break;
            case 195:
                number = CreateObstacleRule(6, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                 ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 196:
            case 197:
            case 198:
            case 199:
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                     ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 200:
                number = CreateObstacleRule(6, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                 ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.MustExistence);
                break;
            case 201:
            case 202:
            case 203:
            case 204:
                // Levels 201 to 204 give a must list of [4, 5] and a maybe list of [2, 3, 6] with
                // a count of 5. Each must id gets 1/4 and each maybe id 1/6.
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence, ExistenceType.MayBeExistence, ExistenceType.MustExistence,
                 ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence);
                break;
            case 205:
                number = CreateObstacleRule(6, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 206:
            case 207:
            case 208:
            case 209:
                number = CreateObstacleRule(5, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            // Level 210 gives a must list of [0, 4, 5, 7] and a maybe list of [3, 6] with a count
            // of 6. Each must id gets 1/8 and each maybe id 1/4.
            case 210:
                number = CreateObstacleRule(6, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MayBeExistence, ExistenceType.MustExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MayBeExistence);
                break;
            case 211:
            case 212:
            case 213:
            case 214:
                number = CreateObstacleRule(5, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            case 215:
                number = CreateObstacleRule(6, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.NoExistence, ExistenceType.NoExistence, ExistenceType.MustExistence,
                 ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
            // Catches every level not listed, such as 0, negative values and levels from 216 up.
            // All eight types are must and the count 8 equals the list size, so any id from 0 to 7
            // comes up with a 1/8 chance.
            default:
                number = CreateObstacleRule(8, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence,
                  ExistenceType.MustExistence, ExistenceType.MustExistence, ExistenceType.MustExistence);
                break;
        }
        return number;
    }
    /// <summary>
    /// 障碍物规则生成
    /// </summary>
    /// <param name="aObstacleTypeCount">障碍物类型个数</param>
    int CreateObstacleRule(int aObstacleTypeCount, ExistenceType aMoveExistenceType, ExistenceType aFollowExistenceType, ExistenceType aAddBloodExistenceType,
        ExistenceType aSelfDetonateExistenceType, ExistenceType aMagnifiedExistenceType, ExistenceType aSelfRotationExistenceType, ExistenceType aDivisionExistenceType,
        ExistenceType aNewMoveExistenceType)
    {
        // aObstacleTypeCount is only compared with the number of must ids. It never sets how many
        // ids are drawn; exactly one id is returned. A flag equal to neither MustExistence nor
        // MayBeExistence, such as NoExistence, adds nothing to either list.
        int number = 0;
        // Each flag block adds its id to at most one list, since the else-if stops a type from
        // being both must and maybe. The blocks run in parameter order, which fixes the order of
        // ids inside the lists but not the odds, because every pick within a list is uniform.
        if (aMoveExistenceType == ExistenceType.MustExistence)
        {
            mMustExistenceList.Add(0);
        }
        else if (aMoveExistenceType == ExistenceType.MayBeExistence)
        {
            mMayBeExistenceList.Add(0);
        }

        if (aFollowExistenceType == ExistenceType.MustExistence)
        {
            mMustExistenceList.Add(1);
        }
        else if (aFollowExistenceType == ExistenceType.MayBeExistence)
        {
            mMayBeExistenceList.Add(1);
        }

        if (aAddBloodExistenceType == ExistenceType.MustExistence)
        {
            mMustExistenceList.Add(2);
        }
        else if (aAddBloodExistenceType == ExistenceType.MayBeExistence)
        {
            mMayBeExistenceList.Add(2);
        }

        if (aSelfDetonateExistenceType == ExistenceType.MustExistence)
        {
            mMustExistenceList.Add(3);
        }
        else if (aSelfDetonateExistenceType == ExistenceType.MayBeExistence)
        {
            mMayBeExistenceList.Add(3);
        }

        if (aMagnifiedExistenceType == ExistenceType.MustExistence)
        {
            mMustExistenceList.Add(4);
        }
        else if (aMagnifiedExistenceType == ExistenceType.MayBeExistence)
        {
            mMayBeExistenceList.Add(4);
        }

        if (aSelfRotationExistenceType == ExistenceType.MustExistence)
        {
            mMustExistenceList.Add(5);
        }
        else if (aSelfRotationExistenceType == ExistenceType.MayBeExistence)
        {
            mMayBeExistenceList.Add(5);
        }

        // aDivisionExistenceType maps to id 7 while the later aNewMoveExistenceType maps to 6, so
        // id order is not parameter order. Swapping these two ids would swap which type every rule
        // above selects.
        if (aDivisionExistenceType == ExistenceType.MustExistence)
        {
            mMustExistenceList.Add(7);
        }
        else if (aDivisionExistenceType == ExistenceType.MayBeExistence)
        {
            mMayBeExistenceList.Add(7);
        }

        if (aNewMoveExistenceType == ExistenceType.MustExistence)
        {
            mMustExistenceList.Add(6);
        }
        else if (aNewMoveExistenceType == ExistenceType.MayBeExistence)
        {
            mMayBeExistenceList.Add(6);
        }


        // When the count exceeds the number of must ids, the draw is split in two steps. A fair
        // coin picks the list, then an index is picked uniformly within it. A must id's odds are
        // therefore 1/(2 × must count) and a maybe id's 1/(2 × maybe count), however far the count
        // exceeds the must total.
        if (aObstacleTypeCount > mMustExistenceList.Count)
        {
            // The integer overload of UnityEngine Random.Range excludes its upper bound, so this
            // yields only 0 or 1, with even odds.
            int randNum = Random.Range(0, 2);
            if (randNum == 0)
            {
                // Random.Range(0, Count) gives an index from 0 to Count - 1, so every entry of a
                // non-empty list is equally likely.
                number = mMustExistenceList[Random.Range(0, mMustExistenceList.Count)];
            }
            else
            {
                // Drawing from the maybe list needs it to be non-empty. Any rule whose count
                // exceeds its must total therefore has to flag at least one type MayBeExistence,
                // as levels 76 to 79 do with [7, 6].
                number = mMayBeExistenceList[Random.Range(0, mMayBeExistenceList.Count)];
            }
        }
        else
        {
            // When the count is equal to or below the number of must ids, only must ids are drawn.
            // A smaller count does not shorten the list, as level 3 shows with a count of 1 over
            // [0, 6]. This index also needs at least one MustExistence flag in the rule.
            number = mMustExistenceList[Random.Range(0, mMustExistenceList.Count)];
        }
        // Clearing both lists here keeps them empty at the start of the next call, so ids never
        // carry over from one level's rule to another. The chosen id is already held in the int
        // number, so clearing cannot change the result.
        mMustExistenceList.Clear();
        mMayBeExistenceList.Clear();
        return number;
    }
}
