/*
 * Sets map positions for the companion objects from which companions game_manager marks as
 * acquired, and can then swap player_obj into one companion's place. friend_count, the sum of the
 * flags, picks a layout. friend_1 goes to that layout's anchor, and each remaining slot goes to
 * the first acquired companion not yet placed, in the order friend_2, 3, 4, 5, 6, 8, 9. The local
 * check flags record who is already placed. A second pass nudges single companions whose position
 * exactly equals certain slot points, so one slot can end at different points for different
 * companions. game_manager.player_select is handled last, so the swap sees the final positions.
 */
using UnityEngine;

public partial class friend_script : MonoBehaviour {
	//친구가 받아질 때 우정에 따라 맵 상 위치가 바껴서 표시되는 부분.
	//단, 한곳 비었을 때 위치가 두곳으로 결정될 수 있음을 유의.
	public void friend_pos_set()
    {
        // Counts acquired companions, assuming each flag is 0 or 1. friend_7 is not counted, and
        // friend_1 is included whether or not it is set, so every layout below places friend_1 and
        // treats friend_count as friend_1 plus the others.
        int friend_count = game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 + game_manager.friend_6 + game_manager.friend_8 + game_manager.friend_9;
        // Each flag marks one companion as placed so later slot chains skip it: check1 is
        // friend_2, check2 friend_3, check3 friend_4, check4 friend_5, check5 friend_6, check6
        // friend_8 and check7 friend_9. They start false on every call, so nothing carries over
        // from an earlier call.
        bool check1 = false;
        bool check2 = false;
        bool check3 = false;
        bool check4 = false;
        bool check5 = false;
        bool check6 = false;
        bool check7 = false;


        // Default spot for friend_1. It stays when friend_count matches no layout below, such as
        // 0, 1 or a sum above 8. The slot chains move only acquired companions; every other
        // companion stays wherever it already was.
        friend_1_obj.transform.position = new Vector3(-400, 90, 0);


        // Two companions means friend_1 plus one slot. The single if/else-if chain stops at the
        // first acquired companion it meets, so at most one companion is placed.
        if (friend_count == 2)
        {
            // Same point as the default above, so friend_1 does not move in this layout.
            friend_1_obj.transform.position = new Vector3(-400, 90, 0);
            // Slot order decides who sits where. With friend_4 and friend_8 acquired and friend_count 3,
            // friend_4 takes the first slot and friend_8 the second.
            if (game_manager.friend_2 == 1&&check1==false)
            {
                // This layout has only this slot. The only adjustment below that matches this
                // point is friend_6's y == -150 rule, which sends it to (-430, -190, -51).
                friend_2_obj.transform.position = new Vector3(-430, -150, -51);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-430, -150, -51);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-430, -150, -51);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-430, -150, -51);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-430, -150, -51);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-430, -150, -51);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-430, -150, -51);
                check7 = true;
            }
        }


        // Three companions use two slot chains. Example: with friend_3 and friend_6 acquired, the
        // first chain puts friend_3 at (-410, -150, -51) and sets check2. The second chain skips
        // friend_3 and puts friend_6 at (-450, -10, -10). The adjustment pass then moves friend_3
        // to (-411, -122, -51) and leaves friend_6 in place.
        if (friend_count == 3)
        {
            // Each layout has its own anchor for friend_1. Its x runs from -400 with two
            // companions to -330 with seven or eight.
            friend_1_obj.transform.position = new Vector3(-380, 92, 0);
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                // In the adjustment pass, friend_4 here moves to (-455, -150, -51), friend_3 to
                // (-411, -122, -51) and friend_6 to (-430, -190, -51).
                friend_2_obj.transform.position = new Vector3(-410, -150, -51);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-410, -150, -51);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-410, -150, -51);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-410, -150, -51);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-410, -150, -51);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-410, -150, -51);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-410, -150, -51);
                check7 = true;
            }
            // Second slot. It uses the same priority order, and the check flag set by the first
            // chain stops that companion from being taken again, so this chain picks the next
            // acquired one.
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                friend_2_obj.transform.position = new Vector3(-450, -10,-10);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-450, -10, -10);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-450, -10, -10);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-450, -10, -10);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-450, -10, -10);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-450, -10, -10);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-450, -10, -10);
                check7 = true;
            }
        }

        // Four companions means friend_1 plus three chains. They fill (-400, -150, -51), (-400,
        // 35, -10) and (-470, -50, -15) in that order.
        if (friend_count == 4)
        {
            friend_1_obj.transform.position = new Vector3(-350, 110, 0);
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                // In the adjustment pass, friend_4 here moves to (-445, -150, -51) and friend_6 to
                // (-430, -190, -51).
                friend_2_obj.transform.position = new Vector3(-400, -150, -51);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-400, -150, -51);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-400, -150, -51);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-400, -150, -51);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-400, -150, -51);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-400, -150, -51);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-400, -150, -51);
                check7 = true;
            }
            // Second slot of this layout. Only friend_8 has an adjustment for (-400, 35), which
            // shifts it to (-390, 58, -10).
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                friend_2_obj.transform.position = new Vector3(-400, 35, -10);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-400, 35, -10);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-400, 35, -10);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-400, 35, -10);
                check4 = true;
            }
            else if (game_manager.friend_6== 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-400, 35, -10);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-400, 35, -10);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-400, 35, -10);
                check7 = true;
            }

            // If fewer companions are flagged than friend_count implies, a later chain finds nobody left
            // and places nothing.
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                // Third slot, (-470, -50, -15). friend_5, friend_6, friend_8 and friend_9 each get
                // their own replacement point for it in the adjustment pass.
                friend_2_obj.transform.position = new Vector3(-470,-50, -15);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-470, -50, -15);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-470, -50, -15);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-470, -50, -15);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-470, -50, -15);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-470, -50, -15);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-470, -50, -15);
                check7 = true;
            }
        }

        // Five companions use four chains, for slots (-413, -166, -51), (-400, 4, -10), (-478,
        // -73, -15) and (-420, 117, 10).
        if (friend_count == 5)
        {
            friend_1_obj.transform.position = new Vector3(-350, 86, 0);
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                // No adjustment rule matches (-413, -166), so any companion placed in this first
                // slot keeps it.
                friend_2_obj.transform.position = new Vector3(-413, -166, -51);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-413, -166, -51);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-413, -166, -51);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-413, -166, -51);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-413, -166, -51);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-413, -166, -51);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-413, -166, -51);
                check7 = true;
            }

            // This second slot, (-400, 4, -10), is shared with the six-companion layout. A
            // friend_4 placed here is moved twice below: first to (-441, 32, -10), then to (-420,
            // 9, -10) because a later friend_4 rule matches that new point.
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                friend_2_obj.transform.position = new Vector3(-400, 4, -10);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-400, 4, -10);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-400, 4, -10);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-400, 4, -10);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-400, 4, -10);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-400, 4, -10);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-400, 4, -10);
                check7 = true;
            }
            // (-478, -73, -15) is also the third slot for six and seven companions. friend_5 and
            // friend_8 have replacement points for it in the adjustment pass.
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                friend_2_obj.transform.position = new Vector3(-478,-73, -15);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-478, -73, -15);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-478, -73, -15);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-478, -73, -15);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-478, -73, -15);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-478, -73, -15);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-478, -73, -15);
                check7 = true;
            }
            // Fourth slot, (-420, 117, 10). The friend_6 adjustment tests only x == -420, so a
            // friend_6 placed here ends at (-464, 140, 10).
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                friend_2_obj.transform.position = new Vector3(-420, 117,10);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-420, 117, 10);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-420, 117, 10);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-420, 117, 10);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-420, 117, 10);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-420, 117, 10);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-420, 117, 10);
                check7 = true;
            }
        }

        // Six companions means friend_1 plus five chains. The slots match the five-companion
        // layout except the first, which is (-390, -150, -51), and there is an added fifth slot at
        // (-451, -209, -76).
        if (friend_count == 6)
        {
            friend_1_obj.transform.position = new Vector3(-350, 86, 0);
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                // friend_3 here is later moved to (-383, -137, -51). friend_6 here is caught by
                // its y == -150 rule instead.
                friend_2_obj.transform.position = new Vector3(-390, -150, -51);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-390, -150, -51);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-390, -150, -51);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-390, -150, -51);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-390, -150, -51);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-390, -150, -51);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-390, -150, -51);
                check7 = true;
            }

            if (game_manager.friend_2 == 1 && check1 == false)
            {
                friend_2_obj.transform.position = new Vector3(-400, 4, -10);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-400, 4, -10);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-400, 4, -10);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-400, 4, -10);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-400, 4, -10);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-400, 4, -10);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-400, 4, -10);
                check7 = true;
            }
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                friend_2_obj.transform.position = new Vector3(-478, -73, -15);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-478, -73, -15);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-478, -73, -15);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-478, -73, -15);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-478, -73, -15);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-478, -73, -15);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-478, -73, -15);
                check7 = true;
            }
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                friend_2_obj.transform.position = new Vector3(-420, 117, 10);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-420, 117, 10);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-420, 117, 10);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-420, 117, 10);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-420, 117, 10);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-420, 117, 10);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-420, 117, 10);
                check7 = true;
            }
            //밑에는 보너스 배치
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                // The fifth slot is reached only after four others are taken. friend_8 and
                // friend_9 each have their own nudge for this point below.
                friend_2_obj.transform.position = new Vector3(-451, -209, -76);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-451, -209, -76);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-451, -209, -76);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-451, -209, -76);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-451, -209, -76);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-451, -209, -76);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-451, -209, -76);
                check7 = true;
            }
        }

        // Seven companions use six chains, for slots (-380, -160, -51), (-380, -5, -10), (-478,
        // -73, -15), (-390, 120, 10), (-451, -209, -76) and (-445, 40, -2).
        if (friend_count == 7)
        {
            friend_1_obj.transform.position = new Vector3(-330, 85, 0);
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                // A friend_3 placed here ends at (-382, -125, -51). No other companion's rule
                // matches this point.
                friend_2_obj.transform.position = new Vector3(-380, -160, -51);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-380, -160, -51);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-380, -160, -51);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-380, -160, -51);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-380, -160, -51);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-380, -160, -51);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-380, -160, -51);
                check7 = true;
            }

            // A friend_4 placed here is shifted to (-415, -5, -10) in the adjustment pass.
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                friend_2_obj.transform.position = new Vector3(-380, -5, -10);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-380, -5, -10);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-380, -5, -10);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-380, -5, -10);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-380, -5, -10);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-380, -5, -10);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-380, -5, -10);
                check7 = true;
            }
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                friend_2_obj.transform.position = new Vector3(-478, -73, -15);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-478, -73, -15);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-478, -73, -15);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-478, -73, -15);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-478, -73, -15);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-478, -73, -15);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-478, -73, -15);
                check7 = true;
            }
            // A friend_6 placed here is moved to (-423, 132, 10) by the last friend_6 rule. The
            // earlier x == -420 test does not match this x.
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                friend_2_obj.transform.position = new Vector3(-390, 120, 10);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-390, 120, 10);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-390, 120, 10);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-390, 120, 10);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-390, 120, 10);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-390, 120, 10);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-390, 120, 10);
                check7 = true;
            }

            // Fifth slot, the same point as the bonus slot of the six-companion layout.
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                friend_2_obj.transform.position = new Vector3(-451, -209, -76);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-451, -209, -76);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-451, -209, -76);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-451, -209, -76);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-451, -209, -76);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-451, -209, -76);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-451, -209, -76);
                check7 = true;
            }

            // Sixth and last slot, found only in this layout. No adjustment rule matches (-445,
            // 40), so whoever lands here stays.
            if (game_manager.friend_2 == 1 && check1 == false)
            {
                friend_2_obj.transform.position = new Vector3(-445, 40, -2);
                check1 = true;
            }
            else if (game_manager.friend_3 == 1 && check2 == false)
            {
                friend_3_obj.transform.position = new Vector3(-445, 40, -2);
                check2 = true;
            }
            else if (game_manager.friend_4 == 1 && check3 == false)
            {
                friend_4_obj.transform.position = new Vector3(-445, 40, -2);
                check3 = true;
            }
            else if (game_manager.friend_5 == 1 && check4 == false)
            {
                friend_5_obj.transform.position = new Vector3(-445, 40, -2);
                check4 = true;
            }
            else if (game_manager.friend_6 == 1 && check5 == false)
            {
                friend_6_obj.transform.position = new Vector3(-445, 40, -2);
                check5 = true;
            }
            else if (game_manager.friend_8 == 1 && check6 == false)
            {
                friend_8_obj.transform.position = new Vector3(-445, 40, -2);
                check6 = true;
            }
            else if (game_manager.friend_9 == 1 && check7 == false)
            {
                friend_9_obj.transform.position = new Vector3(-445, 40, -2);
                check7 = true;
            }
        }

        // Eight is the most the sum of eight 0/1 flags can reach. Here every companion gets a
        // fixed point directly, with no chains or check flags. None of these points matches an
        // adjustment rule below, so they are final.
        if (friend_count == 8)
        {
            friend_1_obj.transform.position = new Vector3(-330, 83, 0);
            friend_2_obj.transform.position=new Vector3(-370, -145, -51.2f);
            friend_3_obj.transform.position = new Vector3(-374,8,-49);
            friend_4_obj.transform.position = new Vector3(-487,-135,-50.2f);
            friend_5_obj.transform.position = new Vector3(-387,116,1);
            friend_6_obj.transform.position = new Vector3(-421,-213,-51.3f);
            friend_8_obj.transform.position = new Vector3(-430,-25,-49.34f);
            friend_9_obj.transform.position = new Vector3(-453,67,-2.05f);
        }

        //friend_5 위치 바꾸기
        if (friend_5_obj.transform.position.x == -478)
        {
            // The adjustment pass starts here. Each rule matches an exact coordinate written above
            // and puts that companion at another point. The rules test only the position, not
            // game_manager's flags. (-478, -73) is the third slot for five, six and seven
            // companions.
            if (friend_5_obj.transform.position.y == -73)
            {
                friend_5_obj.transform.position = new Vector3(-436, -94, -50.5f);
            }
        }

        if (friend_5_obj.transform.position.x == -470)
        {
            // Third slot of the four-companion layout.
            if (friend_5_obj.transform.position.y == -50)
            {
                friend_5_obj.transform.position = new Vector3(-433, -21, -15);
            }
        }

        // Second slot of the three-companion layout.
        if (friend_5_obj.transform.position.x == -450) { 
        if (friend_5_obj.transform.position.y == -10) {
                friend_5_obj.transform.position = new Vector3(-418, -10, -9);
            }
        }

        //friend_6 위치 바꾸기
        if (friend_6_obj.transform.position.x == -420) { 
        // friend_6's rules test a single coordinate. x == -420 is the fourth slot for five and six
        // companions. The new y of 140 keeps the next y == -150 test from matching.
        friend_6_obj.transform.position = new Vector3(-464, 140, 10);
            }
        // y == -150 catches the first slot of the two-, three-, four- and six-companion layouts,
        // whatever their x. All of them send friend_6 to one common point.
        if (friend_6_obj.transform.position.y == -150){ 
        friend_6_obj.transform.position = new Vector3(-430, -190, -51);
            }
        // x == -470 is only the third slot of the four-companion layout.
        if (friend_6_obj.transform.position.x == -470){
            friend_6_obj.transform.position = new Vector3(-461, -29, -15);
            }
        
        //friend_4 위치 바꾸기
        if (friend_4_obj.transform.position.x == -400){
            // First slot of the four-companion layout.
            if (friend_4_obj.transform.position.y == -150){
                friend_4_obj.transform.position = new Vector3(-445, -150, -51);
            }
        }
        if (friend_4_obj.transform.position.x == -400){
            // Second slot for five and six companions. Rule order matters here: the resulting
            // point (-441, 32) is tested again by the last friend_4 rule and becomes (-420, 9,
            // -10).
            if (friend_4_obj.transform.position.y == 4){
                friend_4_obj.transform.position = new Vector3(-441, 32, -10);
            }
        }
        if (friend_4_obj.transform.position.x == -410){
            // First slot of the three-companion layout.
            if (friend_4_obj.transform.position.y == -150){
                friend_4_obj.transform.position = new Vector3(-455, -150, -51);
            }
        }

        if (friend_4_obj.transform.position.x == -450) {
            // Second slot of the three-companion layout.
            if (friend_4_obj.transform.position.y == -10) {
                friend_4_obj.transform.position = new Vector3(-482, 13, -10);
            }
        }

        if (friend_4_obj.transform.position.x == -380){
                          // Second slot of the seven-companion layout.
                          if (friend_4_obj.transform.position.y == -5) { 
                friend_4_obj.transform.position = new Vector3(-415, -5, -10);
            }
        }

        if (friend_4_obj.transform.position.x == -441){
            // No layout writes (-441, 32), so this matches only the point set by the earlier
            // (-400, 4) rule. A friend_4 in the second slot for five or six companions therefore
            // ends at (-420, 9, -10).
            if (friend_4_obj.transform.position.y == 32){
                friend_4_obj.transform.position = new Vector3(-420, 9, -10);
            }
        }
        ///friend_3 위치 바꾸기
        if (friend_3_obj.transform.position.x == -410){
            // First slot of the three-companion layout.
            if (friend_3_obj.transform.position.y == -150){
                friend_3_obj.transform.position = new Vector3(-411, -122, -51);
            }
        }

        if (friend_3_obj.transform.position.x == -380){
            // First slot of the seven-companion layout.
            if (friend_3_obj.transform.position.y == -160){
                friend_3_obj.transform.position = new Vector3(-382, -125, -51);
            }
        }

        if (friend_3_obj.transform.position.x == -390) {
            // First slot of the six-companion layout. friend_3 has no rule for the five-companion
            // first slot, (-413, -166).
            if (friend_3_obj.transform.position.y == -150) {
                friend_3_obj.transform.position = new Vector3(-383, -137, -51);
            }
        }

        //friend_8 위치 바꾸기
        if (friend_8_obj.transform.position.x == -451){
            // Fifth slot for six and seven companions.
            if (friend_8_obj.transform.position.y == -209){
                friend_8_obj.transform.position = new Vector3(-426, -186, -76);
            }
        }

        if (friend_8_obj.transform.position.x == -478){
            // Third slot for five, six and seven companions.
            if (friend_8_obj.transform.position.y == -73){
                friend_8_obj.transform.position = new Vector3(-426, -73, -15);
            }
        }

        if (friend_8_obj.transform.position.x == -400){
            // Second slot of the four-companion layout.
            if (friend_8_obj.transform.position.y == 35){
                friend_8_obj.transform.position = new Vector3(-390, 58, -10);
            }
        }

        if (friend_8_obj.transform.position.x == -450){
            // Second slot of the three-companion layout.
            if (friend_8_obj.transform.position.y == -10){
                friend_8_obj.transform.position = new Vector3(-425, -10, -10);
            }
        }

        if (friend_8_obj.transform.position.x == -470)
        {
            // Third slot of the four-companion layout.
            if (friend_8_obj.transform.position.y == -50)
            {
                friend_8_obj.transform.position = new Vector3(-430, -50, -15);
            }
        }

        //friend_6 위치 바꾸기
        if (friend_6_obj.transform.position.x == -390) {
            // Fourth slot of the seven-companion layout.
            if (friend_6_obj.transform.position.y == 120) {
                friend_6_obj.transform.position = new Vector3(-423, 132, 10);
            }
        }

        //friend_9 위치 바꾸기
        if (friend_9_obj.transform.position.x == -470)
        {
            // Third slot of the four-companion layout.
            if (friend_9_obj.transform.position.y == -50)
            {
                friend_9_obj.transform.position = new Vector3(-450, -50, -15);
            }
        }

        if (friend_9_obj.transform.position.x == -451)
        {
            // Fifth slot for six and seven companions.
            if (friend_9_obj.transform.position.y == -209) {
                friend_9_obj.transform.position = new Vector3(-437, -192, -76);
            }
        }    
        // Writes friend_1's y to the Unity console on every call. It reads the value before the
        // player swap below can move friend_1.
        print(friend_1_obj.transform.position.y);

        //player_select 배치
        if (game_manager.player_select == 0){
            // player_select 0 leaves every companion in place and puts player_obj at a fixed
            // point. This if is separate from the chain below, and 0 matches none of that chain's
            // cases.
            player_obj.transform.position= new Vector3(-300, -65, - 50);
        }
        // For values 1 to 9 other than 7, player_obj and the chosen companion trade places. Any
        // other value, including 7, leaves player_obj where it was.
        if (game_manager.player_select == 1){ 
        // The companion's position is copied before it moves. Reading it after the move would give
        // player_obj the new point instead of the slot.
        float x1 = friend_1_obj.transform.position.x;
        float y1 = friend_1_obj.transform.position.y;
        float z1 = friend_1_obj.transform.position.z;
            friend_1_obj.transform.position = new Vector3(-300, -65, -50);
            player_obj.transform.position = new Vector3(x1, y1, z1);
        }

        else if (game_manager.player_select == 2){
            float x2 = friend_2_obj.transform.position.x;
            float y2 = friend_2_obj.transform.position.y;
            float z2 = friend_2_obj.transform.position.z;
            friend_2_obj.transform.position = new Vector3(-300, -65, -50);
            player_obj.transform.position = new Vector3(x2, y2, z2);
        }

        else if (game_manager.player_select == 3){
            float x3 = friend_3_obj.transform.position.x;
            float y3 = friend_3_obj.transform.position.y;
            float z3 = friend_3_obj.transform.position.z;
            // friend_3, friend_4, friend_5 and friend_8 get their own points here. The others all
            // use (-300, -65, -50).
            friend_3_obj.transform.position = new Vector3(-310, -50, -50);
            player_obj.transform.position = new Vector3(x3, y3, z3);
        }
        else if (game_manager.player_select == 4){
            float x4 = friend_4_obj.transform.position.x;
            float y4 = friend_4_obj.transform.position.y;
            float z4 = friend_4_obj.transform.position.z;
            friend_4_obj.transform.position = new Vector3(-330, -50, -50);
            // player_obj is offset by +30 on x from friend_4's old spot. Example: friend_4 at
            // (-455, -150, -51) in the three-companion layout gives player_obj (-425, -150, -51).
            player_obj.transform.position = new Vector3(x4+30, y4, z4);
        }
        else if (game_manager.player_select == 5){
            float x5 = friend_5_obj.transform.position.x;
            float y5 = friend_5_obj.transform.position.y;
            float z5 = friend_5_obj.transform.position.z;
            friend_5_obj.transform.position = new Vector3(-290, -55, -50);
            // The offset here is -30 on x. Example: friend_5 at (-436, -94, -50.5) gives
            // player_obj (-466, -94, -50.5).
            player_obj.transform.position = new Vector3(x5-30, y5, z5);
        }
        else if (game_manager.player_select == 6){
            float x6 = friend_6_obj.transform.position.x;
            float y6 = friend_6_obj.transform.position.y;
            float z6 = friend_6_obj.transform.position.z;
            friend_6_obj.transform.position = new Vector3(-300, -65, -50);
            player_obj.transform.position = new Vector3(x6, y6, z6);
        }
        else if (game_manager.player_select == 8){
            float x8 = friend_8_obj.transform.position.x;
            float y8 = friend_8_obj.transform.position.y;
            float z8 = friend_8_obj.transform.position.z;
            // friend_8 goes to (-290, -40, -50), and player_obj takes its spot without an offset.
            friend_8_obj.transform.position = new Vector3(-290, -40, -50);
            player_obj.transform.position = new Vector3(x8, y8, z8);
        }
        else if (game_manager.player_select == 9){
            float x9 = friend_9_obj.transform.position.x;
            float y9 = friend_9_obj.transform.position.y;
            float z9 = friend_9_obj.transform.position.z;
            // friend_9 is last in every chain's order. player_obj takes friend_9's current
            // position, which is a layout slot only if friend_9 was acquired and reached by a
            // chain, or friend_count was 8.
            friend_9_obj.transform.position = new Vector3(-300, -65, -50);
            player_obj.transform.position = new Vector3(x9, y9, z9);
        }
    }
}
