/*
 * Exposes each scripted audio event as a static method that callers invoke with the GameObject it
 * concerns, grouped into nested static classes by scene or feature. Every method body is one call
 * to GlobalEventSetting.Instance.Execute that passes a fixed key string, the target object and,
 * for some methods, one extra value: a nested switch enum, a float, or a GameState, CutsceneState,
 * CN_EN or CV_MF value. The singleton is looked up on every call, and no type here keeps fields,
 * caches results or checks arguments. Because of that, nothing in this code orders the calls, and
 * any start/stop pairing is left to the caller.
 */
using UnityEngine;

namespace Cyrivan.Audios
{
    /// <summary>
    /// Outer static container whose only members are the nested scene classes, so a call names both
    /// levels, as in GlobalEventAccessor.Scene_TakePhoto.Action_Shot(someObject). Everything is
    /// static, so there is no instance to build and no setup method to call first. The one
    /// dependency is that GlobalEventSetting.Instance can be reached at the moment a method runs,
    /// because each method reads it afresh rather than holding a reference.
    /// </summary>
    public static class GlobalEventAccessor
    {
        /// <summary>
        /// Eleven parameterless wrappers for this scene group. Each takes only the target and
        /// differs from its neighbours only in the key literal it sends. Which moment of the fight
        /// is meant is therefore chosen by which method the caller picks, never by a flag or number
        /// passed in.
        /// </summary>
        public static class Scene_game_animal_fight
        {
            /// <summary>
            /// play animal fight choose/猎犬对战/选择物品
            /// </summary>
            public static void Action_Play_animalfight_choose(GameObject target)
            {
                // The key is a string literal fixed at compile time, so renaming the method leaves
                // the call unchanged, while editing the literal points the method at a different
                // entry. Two methods given the same literal would send Execute identical arguments
                // and could not be told apart downstream. The target is passed on without a null
                // check or any other test in this code.
                GlobalEventSetting.Instance.Execute("2164282cdd45fc64fa3fda510b15237e", target);
            }

            /// <summary>
            /// play animal fight fapai /猎犬对战/发牌/
            /// </summary>
            public static void Action_Play_animalfight_fapai_1(GameObject target)
            {
                // Differs from Action_Play_animalfight_fapai_2 only in its key. Both take just the
                // target, so the caller chooses between the two by calling one method or the
                // other, not by passing a side or player index.
                GlobalEventSetting.Instance.Execute("a3e721775b9768544ad76d161a256594", target);
            }

            /// <summary>
            /// play animal fight fapai /猎犬对战/发牌/敌方
            /// </summary>
            public static void Action_Play_animalfight_fapai_2(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("596348fc07bbb3d49bb2e995065d13e3", target);
            }

            /// <summary>
            /// play animal fight replace/猎犬对战/更换宠物
            /// </summary>
            public static void Action_Play_animalfight_replace(GameObject target)
            {
                // Like the rest of the group, it returns void and gives the caller nothing back. A
                // caller cannot learn from this method whether Execute found or used the key.
                GlobalEventSetting.Instance.Execute("a327ccdf87cb3b249a7c7166ca5a2092", target);
            }

            /// <summary>
            /// play animal fight turn/猎犬对战/动画切换
            /// </summary>
            public static void Action_Play_animalfight_turn(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("8e6da12fb85cb6f4e9aeeeb2ee2a91c4", target);
            }

            /// <summary>
            /// play animal fight win/猎犬对战/回合胜利
            /// </summary>
            public static void Action_Play_animalfight_win(GameObject target)
            {
                // Action_Play_animalfight_win and Action_Play_animalfight_success send separate
                // keys, and calling one never calls the other here. A caller that wants both
                // sounds at the end of a deciding round must make two calls, in whatever order it
                // needs.
                GlobalEventSetting.Instance.Execute("6b23df563ba788c4c9522634cf4c0e67", target);
            }

            /// <summary>
            /// play animalfight draw/猎犬对战/回合平局
            /// </summary>
            public static void Action_Play_animalfight_draw(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("0aa2bc034e7c4da449890354c9d76284", target);
            }

            /// <summary>
            /// play animal fight success/猎犬对战/战斗胜利
            /// </summary>
            public static void Action_Play_animalfight_success(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("cdf09b004dc28624591377855c36ab52", target);
            }

            /// <summary>
            /// play animalfight fail/猎犬对战/战斗失败
            /// </summary>
            public static void Action_Play_animalfight_fail(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("568c99800267ba14c94626a0457e7c38", target);
            }

            /// <summary>
            /// play animalfight opponent win/猎犬对战/我方加分
            /// </summary>
            public static void Action_Play_animalfight_opponent_win(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("8708ee2d2ece52c47867f45fb645d3e7", target);
            }

            /// <summary>
            /// play animalfight round_start/猎犬对战/回合开始
            /// </summary>
            public static void Action_Play_animalfight_round_start(GameObject target)
            {
                // No state is kept between the round-start call and the per-round result calls
                // above. The class does not count rounds or check that a round was started before
                // a win, draw or fail call is sent.
                GlobalEventSetting.Instance.Execute("26c069c9e660bf545a72d2957e699667", target);
            }
        }

        /// <summary>
        /// Holds a single wrapper whose extra argument is a GameState value rather than a switch
        /// enum nested in this file. It is the first of the state-typed forwarders;
        /// Scene_ChangeCutsceneState and Scene_CV_set follow the same shape with their own types.
        /// </summary>
        public static class Scene_ChangeGameState
        {
            /// <summary>
            /// 切换游戏状态
            /// </summary>
            public static void Action_ChangeGameState(GameObject target, GameState stateType_0)
            {
                // stateType_0 reaches Execute unchanged as the third argument. The method does not
                // compare it with any current state and does not skip repeats, so calling it twice
                // with the same GameState makes two identical Execute calls.
                GlobalEventSetting.Instance.Execute("44c1d82476381ec49a408b56bb14713e", target, stateType_0);
            }
        }

        /// <summary>
        /// Three item-handling wrappers that all take a HomeItemSize. The same size value goes with
        /// the pick-up key, the put-down key and the creation-item put-down key, so one size
        /// variable held by the caller can feed all three.
        /// </summary>
        public static class Scene_HomeItems
        {
            /// <summary>
            /// Members take implicit values in declared order: home_items_s = 0, home_items_m = 1
            /// and home_items_l = 2. Scene_player_zuzhuang.home_items uses the same member names in
            /// the reverse order, with home_items_l = 0 and home_items_s = 2. An integer cast
            /// between the two types therefore turns small into large, for example
            /// (Scene_player_zuzhuang.home_items)HomeItemSize.home_items_s gives home_items_l.
            /// </summary>
            public enum HomeItemSize
            {
                /// <summary>
                /// Adding a new size after home_items_l keeps the existing values stable. Inserting
                /// one before it shifts the integer value of every later member, which changes any
                /// stored or cast value that callers hold.
                /// </summary>
                home_items_s,
                home_items_m,
                home_items_l
            }

            /// <summary>
            /// put down home items/家园物品/放下家园物品
            /// </summary>
            public static void Action_PutDownHomeItems(GameObject target, Scene_HomeItems.HomeItemSize switchType_0)
            {
                // The size is passed as the enum value itself, not as an int or a string. No
                // default is supplied, so each caller must choose a member. A value cast from an
                // out-of-range int, such as (HomeItemSize)5, compiles in C# and is not rejected
                // here; it is forwarded like any other.
                GlobalEventSetting.Instance.Execute("0aa492975a6469242beaa53fa07c7df5", target, switchType_0);
            }

            /// <summary>
            /// put down creation item/家园物品/放下创作类物品
            /// </summary>
            public static void Action_PutDownCreationItems(GameObject target, Scene_HomeItems.HomeItemSize switchType_0)
            {
                // Takes the same HomeItemSize as Action_PutDownHomeItems but sends a different
                // key. The two put-down kinds are told apart by which method is called, and the
                // size is forwarded to both in the same way.
                GlobalEventSetting.Instance.Execute("f10eae7f7f9f6364cb44b2d958102c00", target, switchType_0);
            }

            /// <summary>
            /// put up home items/家园物品/拿起家园物品
            /// </summary>
            public static void Action_PutUpHomeItems(GameObject target, Scene_HomeItems.HomeItemSize switchType_0)
            {
                // Has the same signature as the two put-down wrappers. Swapping a pick-up call for
                // a put-down call therefore compiles without complaint, and only the key that
                // reaches Execute differs.
                GlobalEventSetting.Instance.Execute("4880f98441778684fb6448cc2dc41de8", target, switchType_0);
            }
        }

        /// <summary>
        /// Six parameterless wrappers forming three pairs: scanner open and close, lock and lock
        /// stop, pulse start and pulse stop. Each half sends its own key and the class keeps no
        /// flag. A close or stop call reaches Execute even if the matching open or start was never
        /// made, and a second start is sent even while an earlier one has not been stopped.
        /// </summary>
        public static class Scene_TreasureScan
        {
            /// <summary>
            /// animal_joining/储物箱/打开扫描器
            /// </summary>
            public static void Action_ScannerOpen(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("f885e3363cdd5934a8192c7e68f41212", target);
            }

            /// <summary>
            /// animal_joining/储物箱/关闭扫描器
            /// </summary>
            public static void Action_ScannerClose(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("d67a2b9c29633b84ebf0a4355506db9a", target);
            }

            /// <summary>
            /// animal_joining/储物箱/锁定物品
            /// </summary>
            public static void Action_ScannerLock(GameObject target)
            {
                // Lock and lock-stop are independent calls. If the locked item changes, the caller
                // decides whether to send a stop for the old one before locking the new one,
                // because nothing here remembers the current lock.
                GlobalEventSetting.Instance.Execute("bc202820f58f0b84eb8833ee2debbbe3", target);
            }

            /// <summary>
            /// animal_joining/储物箱/取消锁定
            /// </summary>
            public static void Action_ScannerLockStop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("87b48f640e06e414bad08e2a0fc10184", target);
            }

            /// <summary>
            /// animal_joining/储物箱/宝箱发声
            /// </summary>
            public static void Action_TreasurePulseStart(GameObject target)
            {
                // TreasurePulseStart and TreasurePulseStop share no state. If the target can be
                // destroyed or disabled while a pulse is running, any stop call has to come from
                // the caller's own cleanup, since this class does not track that a pulse began.
                GlobalEventSetting.Instance.Execute("db8797aaae4b2cf49ba382582537d8b8", target);
            }

            /// <summary>
            /// animal_joining/储物箱/宝箱停止发声
            /// </summary>
            public static void Action_TreasurePulseStop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("e0a9dbf254fd1a4428a7bf2900d2d355", target);
            }
        }

        /// <summary>
        /// Two wrappers, zoom and shutter, with no link between them in this code. A shot does not
        /// require a prior zoom, and a zoom does not schedule a shot.
        /// </summary>
        public static class Scene_TakePhoto
        {
            /// <summary>
            /// sound content/拍照/镜头放大
            /// </summary>
            public static void Action_Zoom(GameObject target)
            {
                // Takes no zoom amount or direction. Only the target travels with the key, so a
                // change in zoom level is expressed by how often and when the caller invokes this
                // method.
                GlobalEventSetting.Instance.Execute("da5fe65fef43678428bf171487da5f12", target);
            }

            /// <summary>
            /// sound content/拍照/快门
            /// </summary>
            public static void Action_Shot(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("d654d8522e67be94d842ad1cdcd489ec", target);
            }
        }

        /// <summary>
        /// The largest mixed group: parameterless wrappers for bell, hook, pull and miss moments,
        /// four cage wrappers that take a cage_level, and three size-named catch wrappers that take
        /// none.
        /// </summary>
        public static class Scene_minigame_fish
        {
            /// <summary>
            /// Values run cage_level_level_01 = 0 through cage_level_level_03 = 2, so the digits in
            /// each name are one higher than its integer value. A caller holding a 1-based level
            /// must subtract one before casting: level 2 becomes (cage_level)1, which is
            /// cage_level_level_02.
            /// </summary>
            public enum cage_level
            {
                cage_level_level_01,
                cage_level_level_02,
                cage_level_level_03
            }
            /// <summary>
            /// 鱼出现/钓鱼/指示灯亮
            /// </summary>
            public static void Action_ui_fish_bell(GameObject target)
            {
                // Action_ui_fish_bell and Action_ui_fish_bell_stop are separate keys with no
                // shared flag. A stop is forwarded even if no bell call preceded it.
                GlobalEventSetting.Instance.Execute("183659e62781e8148b8c8d716b16bb72", target);
            }

            /// <summary>
            /// 钓鱼/上钩/ui
            /// </summary>
            public static void Action_ui_fish_success(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("0a89c44c1069ddf47802a9f20dbc46f2", target);
            }

            /// <summary>
            /// 钓鱼/脱钩/ui
            /// </summary>
            public static void Action_ui_fish_fail(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("ca31ab86778262f488ba3a9b51236703", target);
            }

            /// <summary>
            /// 钓鱼/拉扯/fish
            /// </summary>
            public static void Action_fish_move(GameObject target)
            {
                // Action_fish_move and Action_ui_fish_move_stop form another caller-managed pair.
                // If the pull can end in several ways, such as success, failure or leaving the
                // minigame, each of those paths needs its own call to the stop method, because
                // nothing here ends the first call automatically.
                GlobalEventSetting.Instance.Execute("5efe70dd4ef15ce41a784fff41e26ec6", target);
            }

            /// <summary>
            /// 钓鱼/指示灯暗/ui
            /// </summary>
            public static void Action_ui_fish_bell_stop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("3a93ba65d256d054f89919ed2a35db54", target);
            }

            /// <summary>
            /// 停止拉扯/Fish/player
            /// </summary>
            public static void Action_ui_fish_move_stop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("2757aa9bdeb9ab54aaa9383daba81478", target);
            }

            /// <summary>
            /// 停止拉扯/Fish/player
            /// </summary>
            public static void Action_fish_hit(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("79758252b2aacac408daf4e0ffa8a72b", target);
            }

            /// <summary>
            /// 钓鱼命中/ui
            /// </summary>
            public static void Action_ui_fish_hit_stop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("bca3c192ef64ab34db571c93dc9324af", target);
            }

            /// <summary>
            /// 钓鱼/脱钩/fish
            /// </summary>
            public static void Action_fish_miss(GameObject target)
            {
                // The miss on the fish side and the fail on the UI side (Action_ui_fish_fail) are
                // separate keys. A single loss that should sound on both the fish and the UI needs
                // both calls.
                GlobalEventSetting.Instance.Execute("1559816e0ee56614c8543db666e6dce7", target);
            }

            /// <summary>
            /// 停下/鱼笼/分level
            /// </summary>
            public static void Action_Play_cage_stop_down(GameObject target, Scene_minigame_fish.cage_level switchType_0)
            {
                // Action_Play_cage_stop_down and Action_Play_cage_stop_whoosh take the same
                // cage_level and differ only in key. A caller that wants both layers calls both
                // and passes the same level to each.
                GlobalEventSetting.Instance.Execute("e3bd0d54c0c24d243995c796390c5455", target, switchType_0);
            }

            /// <summary>
            /// 停下/鱼笼/分level
            /// </summary>
            public static void Action_Play_cage_stop_whoosh(GameObject target, Scene_minigame_fish.cage_level switchType_0)
            {
                GlobalEventSetting.Instance.Execute("6792732d7404ddb47b8ea76b467825f9", target, switchType_0);
            }

            /// <summary>
            /// 抛鱼笼/鱼笼/分level
            /// </summary>
            public static void Action_Play_cage_throw_down(GameObject target, Scene_minigame_fish.cage_level switchType_0)
            {
                // The two throw wrappers mirror the two stop wrappers: same parameter, different
                // keys. A throw followed by a stop thus typically means four calls if every layer
                // is wanted, each with the same cage_level.
                GlobalEventSetting.Instance.Execute("2e7de846e3322cf45a0ea39431b294ce", target, switchType_0);
            }

            /// <summary>
            /// 抛鱼笼/鱼笼/分level
            /// </summary>
            public static void Action_Play_cage_throw_whoosh(GameObject target, Scene_minigame_fish.cage_level switchType_0)
            {
                GlobalEventSetting.Instance.Execute("263faf781870e5d43a6b9735e3cfd804", target, switchType_0);
            }

            /// <summary>
            /// 鱼进入鱼笼的声音
            /// </summary>
            public static void Action_Play_fish_in_cage(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("fab1c6fee50f84d4e8010eaf3d81ae65", target);
            }

            /// <summary>
            /// 抛鱼笼接触水面落水声
            /// </summary>
            public static void Action_Play_cage_putdown(GameObject target)
            {
                // Takes no cage_level, unlike the throw wrappers before it, so the water-contact
                // call sends the same arguments whatever level was thrown.
                GlobalEventSetting.Instance.Execute("dab1032bff61932468cd1784b3cb7971", target);
            }

            /// <summary>
            /// 蘑菇头碰撞player  生成钓点/level 01
            /// </summary>
            public static void Action_Play_catch_fish_s(GameObject target)
            {
                // Size is chosen by method rather than by a parameter. The s, m and l variants are
                // three keys, so a caller that holds a size or level must branch to pick one of
                // these three methods itself.
                GlobalEventSetting.Instance.Execute("17600128e2770354f892a342719c6073", target);
            }

            /// <summary>
            /// 蘑菇头碰撞player  生成钓点/level 02
            /// </summary>
            public static void Action_Play_catch_fish_m(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("23ae2d236b11d8645a19f574adb79671", target);
            }

            /// <summary>
            /// 蘑菇头碰撞player  生成钓点/level 03
            /// </summary>
            public static void Action_Play_catch_fish_l(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("899037a9b8aa91c4fae8616b9d1ca745", target);
            }

            /// <summary>
            /// 鱼王出现 释放发光粒子时触发
            /// </summary>
            public static void Action_Play_catch_fish_king(GameObject target)
            {
                // Action_Play_catch_fish_king and Action_Play_attract_fish_king send different
                // keys and are not chained. Calling one does not call the other.
                GlobalEventSetting.Instance.Execute("381d51e9bdc0c2a419e04bb99ffafae0", target);
            }

            /// <summary>
            /// 老村长掏出鱼饵 触发
            /// </summary>
            public static void Action_Play_attract_fish_king(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("12ea969e545b8b741885ccf828b7e424", target);
            }
        }

        /// <summary>
        /// Rating wrappers for each hit grade, plus a button sound, a hold sound and end-of-game
        /// cheers. The grade is chosen by method name, not by a parameter, so turning timing or
        /// score into a grade happens entirely in the caller.
        /// </summary>
        public static class Scene_minigame_dance
        {
            /// <summary>
            /// 完美提示 
            /// </summary>
            public static void Action_dance_prefect(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("db4ec122b723a344fb8e71bbff5f77f0", target);
            }

            /// <summary>
            /// 极好提示 
            /// </summary>
            public static void Action_dance_great(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("62cb496ade356fb459c1780c8b8c0775", target);
            }

            /// <summary>
            /// 酷提示 
            /// </summary>
            public static void Action_dance_cool(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("e8cff6494b4b5ec4fbc8e71805329285", target);
            }

            /// <summary>
            /// 不好提示 
            /// </summary>
            public static void Action_dance_bad(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("6e34de32d7d93c849a6f2a37dc44a5a9", target);
            }

            /// <summary>
            /// 糟糕提示 
            /// </summary>
            public static void Action_dance_miss(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("5cb061d693adc1c4dbdd91155bb7573a", target);
            }

            /// <summary>
            /// UI点击提示 
            /// </summary>
            public static void Action_dance_button(GameObject target)
            {
                // Takes only the target, with no button id, so every button that uses it sends the
                // same key and Execute cannot tell the buttons apart from these arguments.
                GlobalEventSetting.Instance.Execute("3b1ec0d192baa1e4dbc96113daa11508", target);
            }

            /// <summary>
            /// 游戏开始时期 音乐音效提示（需要听很久的音效）
            /// </summary>
            public static void Action_dance_hold(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("de810563014fc4d4a8da3bc99b133a95", target);
            }

            /// <summary>
            /// 游戏结束时期 音乐音效提示（三个等级）
            /// </summary>
            public static void Action_dance_cheer_L(GameObject target)
            {
                // The end-of-game level is fixed per method, so any score-to-level thresholds must
                // live in the caller. This class offers four end choices as separate methods:
                // cheer_L, cheer_M, cheer_S and cheer_no.
                GlobalEventSetting.Instance.Execute("2986dfff0aba0ee4a8c12c40d6479366", target);
            }

            /// <summary>
            /// 游戏结束时期 音乐音效提示（三个等级）
            /// </summary>
            public static void Action_dance_cheer_M(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("4aefabe77873dd0418f23c0f5aef3ad5", target);
            }

            /// <summary>
            /// 游戏结束时期 音乐音效提示（三个等级）
            /// </summary>
            public static void Action_dance_cheer_S(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("01bf1f659e8a27d4eb5e1fe9c99facda", target);
            }

            /// <summary>
            /// 游戏结束时期 音乐音效提示（不好的情况下提示音效）
            /// </summary>
            public static void Action_dance_cheer_no(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("b6fb1b3af0d254b46b79e053e11ee8ca", target);
            }
        }

        /// <summary>
        /// Eighteen parameterless wrappers. Each sends one literal, and the text after the dash in
        /// their doc comments is never read by the code, so it has no effect on what reaches
        /// Execute.
        /// </summary>
        public static class Scene_minigame_dadishu
        {
            /// <summary>
            /// 醒来小跑时打到播放  -  无符号1213
            /// </summary>
            public static void Action_game_mole_behit(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("d274311d5167edb4597eed62a50b4bc6", target);
            }

            /// <summary>
            /// 回头被打播放  -  无符号1174
            /// </summary>
            public static void Action_game_mole_hit(GameObject target)
            {
                // Action_game_mole_behit and Action_game_mole_hit are distinct keys, and
                // Action_game_mole_hit10 is a third. Whether a hit scores, and by how much, is
                // decided before the call; none of these methods takes a score.
                GlobalEventSetting.Instance.Execute("ae0a1f17a2aaa714ab711368ee665a35", target);
            }

            /// <summary>
            /// 穿透而过/miss  -  无符号1254
            /// </summary>
            public static void Action_game_mole_miss(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("4c68d645de1946a4ca0ced5d0a76701d", target);
            }

            /// <summary>
            /// 打到石头锤子弹出  -  无符号1392
            /// </summary>
            public static void Action_game_mole_hit_stone(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("a62ff27982d0dc44cb0103dee8dda398", target);
            }

            /// <summary>
            /// 晕眩状态类回合头顶的心形/星星 -  无符号1432
            /// </summary>
            public static void Action_game_mole_dizzy(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("c124a197526c7da4eb3c6c0465043a5c", target);
            }

            /// <summary>
            /// 打中10分  -  无符号1517
            /// </summary>
            public static void Action_game_mole_hit10(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("1816c15bf65a1ea429299cbaf8f07875", target);
            }

            /// <summary>
            /// 受击时动画产生灰尘  -  无符号1548
            /// </summary>
            public static void Action_game_mole_disorder(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("28c108efd32b02d44ba87dc011674e64", target);
            }

            /// <summary>
            /// 回头时闹钟响  -  无符号1675
            /// </summary>
            public static void Action_game_mole_clock(GameObject target)
            {
                // Action_game_mole_clock and Action_game_mole_clock_end are separate calls, and
                // the class does not sequence them. Sending the end call first, or twice, is
                // forwarded as-is.
                GlobalEventSetting.Instance.Execute("c73f6d769e0494346866753613873102", target);
            }

            /// <summary>
            /// 打地鼠开始从地洞冒出时  -  无符号1700
            /// </summary>
            public static void Action_game_mole_open(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("7310310d139c65349ade1222e3cfb00d", target);
            }

            /// <summary>
            /// 电钻出现时  -  无符号1740
            /// </summary>
            public static void Action_game_mole_close(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("34c407538c516104c89b8125df8fc2d1", target);
            }

            /// <summary>
            /// 电钻结束时  -  无符号1785
            /// </summary>
            public static void Action_game_mole_end(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("03f4a6d36d41ac44eb20536c8c2ed677", target);
            }

            /// <summary>
            /// 打地鼠开始！开始打地鼠了时  -  无符号1813
            /// </summary>
            public static void Action_game_mole_round(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("30cb252d5813c5f4b99a8b94eb81004f", target);
            }

            /// <summary>
            /// 倒计时321时语音  -  无符号1834
            /// </summary>
            public static void Action_game_minigame_ready(GameObject target)
            {
                // Action_game_minigame_ready and Action_game_minigame_start use 'minigame' rather
                // than 'mole' in their names but still belong to this class. Other groups have
                // their own countdown methods, Scene_PK_coumntdown and
                // Action_Play_SandSkiing_countdown, with different keys, so a countdown in those
                // scenes does not go through here.
                GlobalEventSetting.Instance.Execute("40a2b4d6f90d35a4197f2d4a468ff0fe", target);
            }

            /// <summary>
            /// go时语音  -  无符号1863
            /// </summary>
            public static void Action_game_minigame_start(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("ad3d878c173c7a341a8f73e8bfcca777", target);
            }

            /// <summary>
            /// 打地鼠音乐开始时间10:14播放  -  无符号1893
            /// </summary>
            public static void Action_game_mole_music(GameObject target)
            {
                // Action_game_mole_music and Action_game_mole_music_stop are an unlinked pair.
                // Leaving the minigame early without calling the stop method sends nothing by
                // itself, because this class has no teardown hook.
                GlobalEventSetting.Instance.Execute("93cfc4f059a904c48815090203e51ccb", target);
            }

            /// <summary>
            /// 闹钟最后两声时触发（关联上一条）  -  无符号2082
            /// </summary>
            public static void Action_game_mole_clock_end(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("23ea87451cea55149849c8a6b0da8d67", target);
            }

            /// <summary>
            /// 结束时音乐淡出离场（bgm和语音）  -  无符号2347
            /// </summary>
            public static void Action_game_mole_music_stop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("e246c6e7e1eac344fac6c5a94095ffc8", target);
            }

            /// <summary>
            /// 进入小地鼠场景的321go倒计时  -  无符号2303
            /// </summary>
            public static void Action_Play_minigame_countdown(GameObject target)
            {
                // A different key from Action_game_minigame_ready. The two are not aliases, so
                // calling both sends two separate Execute requests.
                GlobalEventSetting.Instance.Execute("b8fe730d206f54248a9b53d05756c7e7", target);
            }
        }

        /// <summary>
        /// Seven parameterless wrappers. Action_coin_end1 and Action_coin_end2 are separate keys;
        /// the digit is part of each method name, not an index, so there is no way to pass 1 or 2
        /// as a value.
        /// </summary>
        public static class Scene_DayMemories
        {
            /// <summary>
            /// 播放音乐 
            /// </summary>
            public static void Action_music_start(GameObject target)
            {
                // Action_music_start and Action_music_end send separate keys and share no flag. An
                // end call is forwarded even if start was never called.
                GlobalEventSetting.Instance.Execute("6f99521ef76f5b2448e57b0b249e5f1d", target);
            }

            /// <summary>
            /// 结束音乐 
            /// </summary>
            public static void Action_music_end(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("8f082f8385378d545874aa1006267d99", target);
            }

            /// <summary>
            /// 喜悦音效-1 
            /// </summary>
            public static void Action_coin_start(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("ccc88d19da22aaa4bafa6bf6db56b15f", target);
            }

            /// <summary>
            /// NPC饮料接受-2 
            /// </summary>
            public static void Action_coin_end1(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("3801236e236a176419dbea179cff6672", target);
            }

            /// <summary>
            /// NPC鸡蛋接受-3 
            /// </summary>
            public static void Action_coin_end2(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("37e6beb0a3754164e834bf003b369576", target);
            }

            /// <summary>
            /// 玩家操作-1 
            /// </summary>
            public static void Action_pick_up(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("ae01916815ac7224988b515b39b88484", target);
            }

            /// <summary>
            /// 金币飞入-2 
            /// </summary>
            public static void Action_coin_fly(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("46650415e0d3940419933aac4d9f86b0", target);
            }
        }

        /// <summary>
        /// Same pattern as Scene_HomeItems with its own enum. MuseumItemSize and HomeItemSize are
        /// distinct types, so the compiler will not accept one where the other is expected. Because
        /// both list small, medium and large in the same order (0, 1, 2), an integer cast between
        /// them keeps the size.
        /// </summary>
        public static class Scene_MuseumItems
        {
            public enum MuseumItemSize
            {
                museum_items_s,
                museum_items_m,
                museum_items_l
            }

            /// <summary>
            /// put up museum item/博物馆物品/拿起
            /// </summary>
            public static void Action_PutUpMuseumItems(GameObject target, Scene_MuseumItems.MuseumItemSize switchType_0)
            {
                // Pick-up and put-down share the MuseumItemSize parameter. A caller that keeps the
                // size from the pick-up can pass that same value to Action_PutDownMuseumItems when
                // the item is placed.
                GlobalEventSetting.Instance.Execute("eca356d45d5805f4086cddeabfd3826f", target, switchType_0);
            }

            /// <summary>
            /// put down museum item/博物馆物品/放置
            /// </summary>
            public static void Action_PutDownMuseumItems(GameObject target, Scene_MuseumItems.MuseumItemSize switchType_0)
            {
                GlobalEventSetting.Instance.Execute("0f9f48673de774f44b2ba428e81caaaa", target, switchType_0);
            }
        }

        /// <summary>
        /// Three parameterless wrappers for the player character. Two of them form a start/stop
        /// pair, and one is a single event.
        /// </summary>
        public static class Scene_Player_foley
        {
            /// <summary>
            /// player穿过植被 触发循环
            /// </summary>
            public static void Action_through_bush(GameObject target)
            {
                // Action_through_bush and Action_through_bush_stop must be paired by the caller,
                // for example when the character enters and leaves vegetation. This class
                // remembers nothing between the two calls, and overlapping entries each send their
                // own start.
                GlobalEventSetting.Instance.Execute("b4b559388a28f19419571f454e09d13f", target);
            }

            /// <summary>
            /// player穿过植被 停止
            /// </summary>
            public static void Action_through_bush_stop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("febd024ea5750eb4a94d4537c852c54f", target);
            }

            /// <summary>
            /// 角色倒地 衣服入水 声音
            /// </summary>
            public static void Action_death(GameObject target)
            {
                // Stands alone with no stop counterpart in this group and takes only the target.
                GlobalEventSetting.Instance.Execute("1c208060fc2012c488d8769b48b5fe11", target);
            }
        }

        /// <summary>
        /// A single method whose variant comes from a HitType value. All three states share one key
        /// here instead of getting separate methods.
        /// </summary>
        public static class Scene_Tumbleweed
        {
            /// <summary>
            /// Implicit values are items_die = 0, items_hit = 1 and items_idle = 2. The members are
            /// not in alphabetical-by-meaning or size order, so any code that casts ints to HitType
            /// must use these exact positions.
            /// </summary>
            public enum HitType
            {
                items_die,
                items_hit,
                items_idle
            }

            /// <summary>
            /// 滚叶子被击，停止，反弹，声音
            /// </summary>
            public static void Action_Play(GameObject target, Scene_Tumbleweed.HitType switchType_0)
            {
                // The HitType member is the only thing that changes between calls; the key is the
                // same for die, hit and idle. Passing items_hit then items_idle sends two Execute
                // calls that differ only in their third argument.
                GlobalEventSetting.Instance.Execute("28ac05edbbc3a0e44ae3012d5563b3ef", target, switchType_0);
            }
        }

        /// <summary>
        /// Sixteen parameterless wrappers for plot actions and crop stages. Scene_Home_Plant_Tree
        /// repeats eight of these action names with a tree_ prefix and its own keys, so the same
        /// action on a crop and on a tree reaches Execute under different keys.
        /// </summary>
        public static class Scene_Home_Plant
        {
            /// <summary>
            /// enter_plant //角色进入种植状态
            /// </summary>
            public static void Action_Play_enter_plant(GameObject target)
            {
                // Action_Play_enter_plant and Action_Play_exit_plant share no state. The class
                // does not check that an exit matches an earlier enter.
                GlobalEventSetting.Instance.Execute("1105316aacfea6b45b7895d38dedea72", target);
            }

            /// <summary>
            /// exit_plant //角色退出种植状态
            /// </summary>
            public static void Action_Play_exit_plant(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("c903cc7dc6c778c42be06e5105bd4bec", target);
            }

            /// <summary>
            /// grass_grid //铲除庄稼
            /// </summary>
            public static void Action_Play_grass_grid(GameObject target)
            {
                // Action_Play_grass_grid and Action_Play_shovel_plant send different keys, as do
                // Action_Play_soil_crust and Action_Play_shovel_soil. Swapping one for the other
                // in a caller changes what Execute receives even though the signatures match.
                GlobalEventSetting.Instance.Execute("2708d8f4cdab6a64ba30254048d484c4", target);
            }

            /// <summary>
            /// soil_crust //铲平土地
            /// </summary>
            public static void Action_Play_soil_crust(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("c43a02d1c9b870c4aa0e56f31eebd1ca", target);
            }

            /// <summary>
            /// sowing //播种
            /// </summary>
            public static void Action_Play_sowing(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("60b4329e1c730b54595c617a63a0a4f3", target);
            }

            /// <summary>
            /// watering //浇水
            /// </summary>
            public static void Action_Play_watering(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("f116fe1c7b0b4c849b8fac5e5302cf2e", target);
            }

            /// <summary>
            /// fertilize //施肥
            /// </summary>
            public static void Action_Play_fertilize(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("596511e2b8452f54c8fb4969c92e97a5", target);
            }

            /// <summary>
            /// recycle土壤
            /// </summary>
            public static void Action_Play_recycle_soil(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("91bc5e502c0d23e438289a10b861ff0a", target);
            }

            /// <summary>
            /// shovel_plant //铲除庄稼
            /// </summary>
            public static void Action_Play_shovel_plant(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("36d4700cf953e7f4aa86fd30704de3da", target);
            }

            /// <summary>
            /// shovel_soil //铲平土地
            /// </summary>
            public static void Action_Play_shovel_soil(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("cdfb1eefd210f05449d208554ff3f93c", target);
            }

            /// <summary>
            /// plant_grow_up//开始生长
            /// </summary>
            public static void Action_Play_plant_grow_up(GameObject target)
            {
                // Growth-stage calls (grow_up, finish, soil_level_up, no_water, plant_die) carry
                // no stage number or plant id. When several plants change at once, the caller
                // distinguishes them only by the target it passes.
                GlobalEventSetting.Instance.Execute("b964bf6c50bedbd4eb6a5671b5e30ad5", target);
            }

            /// <summary>
            /// plant_finish//成熟
            /// </summary>
            public static void Action_Play_plant_finish(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("c1abc3b3ee9f3194d95142da9794e62e", target);
            }

            /// <summary>
            /// soil_level_up//土壤变化
            /// </summary>
            public static void Action_Play_soil_level_up(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("8f43ebde078cc3646abc22bab7d93d56", target);
            }

            /// <summary>
            /// collect_plant
            /// </summary>
            public static void Action_Play_collect_plant(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("95cc111d855116343a0866b6f8ef532d", target);
            }

            /// <summary>
            /// no_water//没水
            /// </summary>
            public static void Action_Play_no_water(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("c0ecc6a4d51af8440aee6ffdf9bff810", target);
            }

            /// <summary>
            /// plant_die//死亡
            /// </summary>
            public static void Action_Play_plant_die(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("8162db1f39f5aee4e8c2309eeb2178c1", target);
            }
        }

        /// <summary>
        /// Four parameterless wrappers for fireworks. Lighting, putting down and taking back are
        /// each their own key.
        /// </summary>
        public static class Scene_Dating
        {
            /// <summary>
            /// 点火烟花
            /// </summary>
            public static void Action_Items_Firework(GameObject target)
            {
                // Action_Items_Firework and Action_UI_LightMatch are separate keys. If a light
                // action should produce both the match and the firework, the caller makes both
                // calls; neither one calls the other.
                GlobalEventSetting.Instance.Execute("72f0f98b7a93c614a81907ad32ef4e9f", target);
            }

            /// <summary>
            /// 点火烟花 - 火柴声
            /// </summary>
            public static void Action_UI_LightMatch(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("f4d544c932ba69e49bbeee1be61b487b", target);
            }

            /// <summary>
            /// 烟花放下声音
            /// </summary>
            public static void Action_UI_FirewortPutDown(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("f8205645e594d1d4ea97ca5787eac04f", target);
            }

            /// <summary>
            /// 烟花收回
            /// </summary>
            public static void Action_UI_FirewortTakeIn(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("9d15339fbb8e73846a7613631b833470", target);
            }
        }

        /// <summary>
        /// Two parameterless wrappers for this feature, one for obtaining and one for the movement
        /// between areas.
        /// </summary>
        public static class Scene_XingShou
        {
            /// <summary>
            /// 获得星守/采集 - 声音
            /// </summary>
            public static void Action_Play_ui_xinshou_get(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("8547e5b061a71d1459c5d3122d4b8150", target);
            }

            /// <summary>
            /// 星守飞入到输入区域和输出区域 - 声音
            /// </summary>
            public static void Action_Play_ui_xinshou_whoosh(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("128ca828f0bb0a64daef6e2feeaca1c6", target);
            }
        }

        /// <summary>
        /// Fourteen event wrappers, two float setters and one material switch. The setters and the
        /// switch change a value that goes with the target, while the event wrappers send a key
        /// alone. The class does not order setters relative to events, so a caller wanting a value
        /// in place before an event starts calls the setter first.
        /// </summary>
        public static class Scene_minigame_SandSkiing
        {
            /// <summary>
            /// Five members with implicit values: material_wood_empty = 0, material_wood_solid = 1,
            /// material_metal_empty = 2, material_metal_solid = 3 and material_rock = 4. Rock has
            /// no empty or solid variant, so code that builds the member from a base material plus
            /// a hollow flag must treat rock as a special case.
            /// </summary>
            public enum material
            {
                material_wood_empty,
                material_wood_solid,
                material_metal_empty,
                material_metal_solid,
                material_rock
            }
            /// <summary>
            /// 开始准备 
            /// </summary>
            public static void Action_Play_SandSkiing_0(GameObject target)
            {
                // Action_Play_SandSkiing_0 and Action_Play_SandSkiing_0_stop are an unlinked pair,
                // like the car_loop, wind and car_add_speed pairs below. Each stop must be sent by
                // the caller on every path that ends its phase.
                GlobalEventSetting.Instance.Execute("ab1eaeced1271514baccb92d75245263", target);
            }

            /// <summary>
            /// 准备后停止 
            /// </summary>
            public static void Action_Play_SandSkiing_0_stop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("fc8a57f88dcdd894e9f68b0bbc208445", target);
            }

            /// <summary>
            /// 330次曲 
            /// </summary>
            public static void Action_Play_SandSkiing_countdown(GameObject target)
            {
                // A separate key from the countdown methods in Scene_minigame_dadishu and
                // Scene_PK_coumntdown. Sand skiing's countdown goes only through this method.
                GlobalEventSetting.Instance.Execute("ea3b1b46dd7e4b244a122dd392f148d6", target);
            }

            /// <summary>
            /// go的时候 
            /// </summary>
            public static void Action_Play_SandSkiing_start(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("a519a5d3961bd354f81cefe763292da3", target);
            }

            /// <summary>
            /// 3次曲子后 618-635 
            /// </summary>
            public static void Action_Play_SandSkiing_car_loop(GameObject target)
            {
                // Action_Play_SandSkiing_car_loop and Action_Play_SandSkiing_car_loop_stop send
                // separate keys. Starting the loop twice sends two start calls, because this class
                // does not know the loop is already running.
                GlobalEventSetting.Instance.Execute("5013541be2999db46ad4d4d63660e243", target);
            }

            /// <summary>
            /// 小车激活时候要铲平到小于50  1171 
            /// </summary>
            public static void Action_Play_SandSkiing_car_loop_stop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("12f80905c4c17cc4787f4adee792f7df", target);
            }

            /// <summary>
            /// 小车飞行加速  1617 
            /// </summary>
            public static void Action_Play_SandSkiing_wind(GameObject target)
            {
                // Action_Play_SandSkiing_wind and Action_Play_SandSkiing_wind_stop follow the same
                // caller-managed pattern. Any speed threshold that decides when to stop is tested
                // outside this method, which takes no speed.
                GlobalEventSetting.Instance.Execute("1bc3fd8c6ff8faa4d8110570993730ec", target);
            }

            /// <summary>
            /// 小车飞行过程加速小于5时停止  移除检测  1629 
            /// </summary>
            public static void Action_Play_SandSkiing_wind_stop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("e05d6012898fc43439876132b6b0ffc1", target);
            }

            /// <summary>
            /// 小车在飞行过程中  1499 
            /// </summary>
            public static void Action_Play_SandSkiing_car_add_speed(GameObject target)
            {
                // The add-speed pair carries no amount. How much the car speeds up reaches Execute
                // only through Action_SandSkiing_RTPC_speed, which is a separate call.
                GlobalEventSetting.Instance.Execute("3a3e81505c16d854aa1c6985b5984abd", target);
            }

            /// <summary>
            /// 小车加速停止 1847 
            /// </summary>
            public static void Action_Play_SandSkiing_car_add_speed_stop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("91ff6d0e7740fb6449a8b51ccb905a4b", target);
            }

            /// <summary>
            /// 跳板声 1741 
            /// </summary>
            public static void Action_Play_SandSkiing_tiaoban(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("e3a350bdc42088d45847dcdc942d90db", target);
            }

            /// <summary>
            /// 小车碰撞监测 1765 
            /// </summary>
            public static void Action_Play_SandSkiing_car_impact(GameObject target)
            {
                // Takes no impact strength or surface. To vary the impact by material, a caller
                // would send Action_SandSkiing_Switch_material first, since this method has no
                // parameter for it.
                GlobalEventSetting.Instance.Execute("992a0872e7900054e9f9ecd567fed97c", target);
            }

            /// <summary>
            /// 小车摔过障碍时需要开启事件 1773 
            /// </summary>
            public static void Action_Play_SandSkiing_car_turn(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("0c50fd261edf3674db435a789928b175", target);
            }

            /// <summary>
            /// 小车掉在地上的声音,判定飞跃结束状态 1842 
            /// </summary>
            public static void Action_Play_SandSkiing_car_drop(GameObject target)
            {
                // Like the other event wrappers here, it does not change any speed or air value.
                // If the landing should also reset those, the caller sends the float setters
                // separately.
                GlobalEventSetting.Instance.Execute("aae775146f0773e46b936518576e9a21", target);
            }
            
            /// <summary>
            /// Use this RTPC use in car movement event.  Car movement include accelerate、decelerate、uniform speed. 
            /// </summary>
            public static void Action_SandSkiing_RTPC_speed(GameObject target, float SandSkiing_speed_rtpc_0)
            {
                // The float is forwarded unchanged, with no clamping, rounding or NaN check. A
                // caller updating it every frame sends every value, repeats included, as its own
                // Execute call.
                GlobalEventSetting.Instance.Execute("cab90a0a7e77b724f8ffa0017dcadf2e", target, SandSkiing_speed_rtpc_0);
            }
            
            /// <summary>
            /// Use this RTPC to change the wind in and air.  0 is default ground sound,to 100 air sound. 
            /// </summary>
            public static void Action_SandSkiing_RTPC_land_air(GameObject target, float SandSkiing_land_air_rtpc_0)
            {
                // Also unclamped here. A value such as 150 or -10 reaches Execute exactly as
                // given, so keeping it within the range described in the summary is up to the
                // caller.
                GlobalEventSetting.Instance.Execute("72564a4090ceec34b8e535cf50eeaf8e", target, SandSkiing_land_air_rtpc_0);
            }
            
            /// <summary>
            /// Use this Switch change the material of car. 
            /// </summary>
            public static void Action_SandSkiing_Switch_material(GameObject target, Scene_minigame_SandSkiing.material switchType_0)
            {
                // Forwards a material member as the third argument. Passing material_rock sends
                // the member whose value is 4; a value cast from an int above 4 is forwarded too,
                // because nothing here checks it.
                GlobalEventSetting.Instance.Execute("360e726357799db489fd92ea15323ae4", target, switchType_0);
            }
        }

        /// <summary>
        /// Eight parameterless tree wrappers that parallel actions in Scene_Home_Plant. They have
        /// their own keys and no enum choosing between a crop and a tree, so the caller picks the
        /// class by what is being planted.
        /// </summary>
        public static class Scene_Home_Plant_Tree
        {
            /// <summary>
            /// tree_grass_grid
            /// </summary>
            public static void Action_Play_tree_grass_grid(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("de6fcac94efc48b4a940eea29aaeb2dd", target);
            }

            /// <summary>
            /// tree_sowing
            /// </summary>
            public static void Action_Play_tree_sowing(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("78bd1a4472375324395bc32cf557e196", target);
            }

            /// <summary>
            /// tree_soil_crust
            /// </summary>
            public static void Action_Play_tree_soil_crust(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("3ff751a2720c76c4aaf83609259bedd6", target);
            }

            /// <summary>
            /// tree_fertilize
            /// </summary>
            public static void Action_Play_tree_fertilize(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("f8494eff13f83d1499df31b39c2abbe5", target);
            }

            /// <summary>
            /// tree_watering
            /// </summary>
            public static void Action_Play_tree_watering(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("43b8ca264f9c9d54aa427fb202d7a027", target);
            }

            /// <summary>
            /// tree_shovel_soil
            /// </summary>
            public static void Action_Play_tree_shovel_soil(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("55e828eaf9fde454a9d9e5c4d5ba3fe0", target);
            }

            /// <summary>
            /// tree_shovel_plant
            /// </summary>
            public static void Action_Play_tree_shovel_plant(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("138a11c58eef12749858132a93637634", target);
            }

            /// <summary>
            /// tree_collect_plant
            /// </summary>
            public static void Action_Play_tree_collect_plant(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("ce70ae1c91f44c347a88b0aee94b5a98", target);
            }
        }

        /// <summary>
        /// Two parameterless wrappers for defeated monsters. Common and elite are told apart only
        /// by method, and neither takes a wave number.
        /// </summary>
        public static class Scene_MusicMonsterBattle
        {
            /// <summary>
            /// UI/Monster/怪物被杀掉后，振幅滤波器会闪一次
            /// </summary>
            public static void Action_MonsterCommon(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("e6e35da7356d5e742848192c6d9580e3", target);
            }

            /// <summary>
            /// UI/Monster/杀掉特殊怪，播放其电音一半的音乐，下一波怪再切断
            /// </summary>
            public static void Action_MonsterElite(GameObject target)
            {
                // The method sends just its key. Any effect that should end when the next wave
                // starts is not scheduled here, so ending it is left to other calls.
                GlobalEventSetting.Instance.Execute("f217d3319e65a9743b22329078e33195", target);
            }
        }

        /// <summary>
        /// Same shape as Scene_ChangeGameState but with a CutsceneState value and a different key,
        /// so game-state and cutscene-state changes never share a call.
        /// </summary>
        public static class Scene_ChangeCutsceneState
        {
            /// <summary>
            /// 切换剧情动画状态
            /// </summary>
            public static void Action_ChangeCutsceneState(GameObject target, CutsceneState stateType_0)
            {
                // stateType_0 is forwarded unchanged and repeats are not filtered. The last call
                // made is the last value Execute receives; this class does not remember it.
                GlobalEventSetting.Instance.Execute("5d6ab137bc29e7d428d12a75f57da780", target, stateType_0);
            }
        }

        /// <summary>
        /// Two parameterless wrappers. The result of a cooking step is chosen by calling fail or
        /// success; no result flag is passed.
        /// </summary>
        public static class Scene_cooking
        {
            /// <summary>
            /// 失败/打击/主角/料理
            /// </summary>
            public static void Action_Play_cooking_fail(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("bfddb01fc291ece4181d9e4c96a3bad0", target);
            }

            /// <summary>
            /// 成功/打击/主角/料理
            /// </summary>
            public static void Action_Play_cooking_success(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("3c33ba1c7e170754f8b7013ebd371939", target);
            }
        }

        /// <summary>
        /// Eleven parameterless UI wrappers. Six of them are centre_ variants, each with its own
        /// key, so the page being shown is picked by method rather than by a parameter.
        /// </summary>
        public static class Scene_Common_UI
        {
            /// <summary>
            /// UI/提示/普通
            /// </summary>
            public static void Action_Play_ui_tips_common(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("4b1a6add5af6c8843873973fa4de01cc", target);
            }

            /// <summary>
            /// UI/提示/日历
            /// </summary>
            public static void Action_Play_ui_tips_calendar(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("ee012a024ea5d46469c8297b43df8693", target);
            }

            /// <summary>
            /// 错误提示
            /// </summary>
            public static void Action_Play_ui_locked(GameObject target)
            {
                // Sends the same key whatever was locked, because it takes no reason or item id,
                // so every locked-item message reaches Execute with identical arguments apart from
                // the target.
                GlobalEventSetting.Instance.Execute("d78c086316b60094abc3f9d97cdab319", target);
            }

            /// <summary>
            /// H-UI_Birthday
            /// </summary>
            public static void Action_Play_centre_birthday(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("b6469d175b6c1994c9bf2ba5e59f2a60", target);
            }

            /// <summary>
            /// G-UI_Home
            /// </summary>
            public static void Action_Play_centre_home(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("fc8e8ecb6f6ee2b4399dbe50e35eeac0", target);
            }

            /// <summary>
            /// F-UI_Knowledge
            /// </summary>
            public static void Action_Play_centre_knowledge(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("5c491128c8df1b047ab4c6f10d5d1ccf", target);
            }

            /// <summary>
            /// C-UI_Photograph
            /// </summary>
            public static void Action_Play_centre_photograph(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("b08027097039c8d4bbf7526f815db3f1", target);
            }

            /// <summary>
            /// D-UI_Plant
            /// </summary>
            public static void Action_Play_centre_plant(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("4b6b441fa3c3f3a4b85e76830ad15ffb", target);
            }

            /// <summary>
            /// I-UI_QuickSave
            /// </summary>
            public static void Action_Play_centre_quicksave(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("9954eedc53086bd48aa7af8b119731f6", target);
            }

            /// <summary>
            /// 增加行囊容量
            /// </summary>
            public static void Action_Play_add_bag_capacity(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("3e37a65bb411c1645a3b0fef1dcfffdf", target);
            }

            /// <summary>
            /// play_ui_pop_up
            /// </summary>
            public static void Action_Play_ui_pop_up(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("ee75fcaa15dcaa14cbf1614ed978b475", target);
            }
        }

        /// <summary>
        /// Six parameterless UI wrappers for this interface. Click, cancel and highlight variants
        /// are separate methods, with page-level versions kept apart from the plain ones.
        /// </summary>
        public static class Scene_Saloon_UI
        {
            /// <summary>
            /// play_ui_saloon_click //普通button音效-类型 A 
            /// </summary>
            public static void Action_Play_ui_saloon_click(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("457f9b4c35f52b34db63c0a3d626a44a", target);
            }

            /// <summary>
            /// play_ui_saloon_cancel //撤回按钮
            /// </summary>
            public static void Action_Play_ui_saloon_cancel(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("6ade906f593b4a64da351914c954c3f6", target);
            }

            /// <summary>
            /// Play_ui_saloon_xuanfu //选项高亮音效-类型 A 
            /// </summary>
            public static void Action_Play_ui_saloon_xuanfu(GameObject target)
            {
                // The highlight wrappers take no element id. Moving the highlight across several
                // options quickly sends one Execute call per invocation, because this class
                // applies no debounce.
                GlobalEventSetting.Instance.Execute("fb9fda02f8676c44bbaf283005dcb3ce", target);
            }

            /// <summary>
            /// Play_ui_saloon_page_click //主页面按钮音效-B 
            /// </summary>
            public static void Action_Play_ui_saloon_page_click(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("e53d4856c6dccec42b9bdf87998c391d", target);
            }

            /// <summary>
            /// play_ui_saloon_page_xuanfu //主页面按钮/页面选项高亮-C 
            /// </summary>
            public static void Action_Play_ui_saloon_page_xuanfu(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("6211154fce5f0ca45981e1dcc65b2611", target);
            }

            /// <summary>
            /// play_ui_saloon_diancan //点餐音效/料理-A 
            /// </summary>
            public static void Action_Play_ui_saloon_diancan(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("53c4718d38ea1004a9028b6b3fa94637", target);
            }
        }

        /// <summary>
        /// Mixes event wrappers with one float setter for the count. Action_Stop_fish_swim is
        /// declared before Action_Play_fish_swim; declaration order has no effect at runtime, and
        /// this code does not stop a Stop call from coming before a Play call.
        /// </summary>
        public static class Scene_SandFish
        {
            /// <summary>
            /// 收取鱼/UI按钮声音
            /// </summary>
            public static void Action_Play_ui_catch_fish(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("facc6393c54b9e2448afd0c211a03092", target);
            }

            /// <summary>
            /// 鱼游走/停止
            /// </summary>
            public static void Action_Stop_fish_swim(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("d27358a56d2f75841bcc2dbcd7e0ed3f", target);
            }

            /// <summary>
            /// 鱼游走/池塘里fish数量
            /// </summary>
            public static void Action_Play_fish_swim(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("7cc9d3f6f113fc442ab1f9de5f73b755", target);
            }

            /// <summary>
            /// 鱼游走/池塘里fish数量
            /// </summary>
            public static void Action_RTPCshabu_fish_quantity(GameObject target, float shabu_fish_quantity_rtpc_0)
            {
                // Count-like data travels as a float. An int count converts implicitly, so passing
                // 7 sends 7f. No rounding or bounds are applied here, so fractional or negative
                // values reach Execute too.
                GlobalEventSetting.Instance.Execute("a3d65748d7cac0f40bbf10b0b717420a", target, shabu_fish_quantity_rtpc_0);
            }

            /// <summary>
            /// 撒饵/施放/UI
            /// </summary>
            public static void Action_Play_throw_bait(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("5e745a38ee821574e9154c1c17eb1e8f", target);
            }
        }

        /// <summary>
        /// Holds a single parameterless wrapper for a successful copy.
        /// </summary>
        public static class Scene_refinemachine_UI
        {
            /// <summary>
            /// 复制成功
            /// </summary>
            public static void Action_Play_refinemachine_success(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("9b79a76e67924df4fbc91c6bb26985ac", target);
            }
        }

        /// <summary>
        /// Three parameterless wrappers: a hover key and separate succeed and fail keys. The
        /// outcome is chosen by method, not by a flag.
        /// </summary>
        public static class Scene_ShiYao
        {
            /// <summary>
            /// ui.shiyao.hover.02
            /// </summary>
            public static void Action_ui_hover_bottle(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("1ff4c80e1a8570648a799cb30aba3aa0", target);
            }

            /// <summary>
            /// ui.shiyao.succeed
            /// </summary>
            public static void Action_ui_shiyao_succeed(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("3395af1dd960f9143b677242065729c5", target);
            }

            /// <summary>
            /// ui.shiyao.fail
            /// </summary>
            public static void Action_ui_shiyao_fail(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("e0d3c9ac49877ea409aaadbdb85ab33a", target);
            }
        }

        /// <summary>
        /// Four parameterless wrappers. The numbered ticks are three separate methods rather than
        /// one method taking an int, so a caller counting down maps each number to its method
        /// itself, for example n = 3 to Action_countdown_3.
        /// </summary>
        public static class Scene_PK_coumntdown
        {
            /// <summary>
            /// 倒计时音效1
            /// </summary>
            public static void Action_countdown_start(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("18d421a0502ca4f4a97b5c326c5af50c", target);
            }

            /// <summary>
            /// Action_countdown_1 sends its own key. If the caller computes the remaining count, n
            /// = 1 selects this method.
            /// </summary>
            public static void Action_countdown_1(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("d9fee00ae4871094d9d7de1bd481c84b", target);
            }

            /// <summary>
            /// Action_countdown_2 is selected when the remaining count is 2. Like its neighbours,
            /// it takes no timing value.
            /// </summary>
            public static void Action_countdown_2(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("4647f09e908697e42848c472d6835e59", target);
            }

            /// <summary>
            /// Action_countdown_3 is the highest numbered tick in this group. A count above 3 has
            /// no matching method here, so the caller must decide what to do with it.
            /// </summary>
            public static void Action_countdown_3(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("a0a503b6d7e02ca439e70335be2498ed", target);
            }
        }

        /// <summary>
        /// Ten parameterless wrappers for machine sounds and music. Ambience and the second music
        /// track each have a separate Stop method, and all of the pairs are managed by the caller.
        /// </summary>
        public static class Scene_minigame_dollmachine
        {
            /// <summary>
            /// 娃娃机上方环境音效（循环）
            /// </summary>
            public static void Action_Play_dollmachine_amb(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("8aeacd7d999f4f347b8c24fbe0130d62", target);
            }

            /// <summary>
            /// 娃娃机抓娃娃钩子回退音效
            /// </summary>
            public static void Action_Play_dollmachine_back(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("d669d3e92ffdd604ab371637cc352352", target);
            }

            /// <summary>
            /// 娃娃机抓取音效
            /// </summary>
            public static void Action_Play_dollmachine_catch(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("bd45993bea3b88847a732b39c384a74b", target);
            }

            /// <summary>
            /// 娃娃机掉落音效
            /// </summary>
            public static void Action_Play_dollmachine_launch(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("ba237da579e65be409b8aa92153fceef", target);
            }

            /// <summary>
            /// 娃娃机抓到彩蛋加分音效
            /// </summary>
            public static void Action_Play_dollmachine_score(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("4a18c52e1fff3784387f6e0848c3ebec", target);
            }

            /// <summary>
            /// 娃娃机加速音效
            /// </summary>
            public static void Action_Play_dollmachine_speed_up(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("033b70c3ba8731b49ac53f859a125316", target);
            }

            /// <summary>
            /// 娃娃机抓娃娃环境音效（循环）
            /// </summary>
            public static void Action_Stop_dollmachine_amb(GameObject target)
            {
                // Action_Stop_dollmachine_amb sends its own key and does not check whether
                // Action_Play_dollmachine_amb was called. Leaving the minigame by any route needs
                // an explicit call to it if the ambience should end.
                GlobalEventSetting.Instance.Execute("3ca0641456ac7ec46b01f7cd0523f3fe", target);
            }

            /// <summary>
            /// 娃娃机一般bgm
            /// </summary>
            public static void Action_Play_Music_dollmachine_A(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("3c6585874bd2ccf4d8e70b80e31f74d2", target);
            }

            /// <summary>
            /// 娃娃机最后加速时bgm
            /// </summary>
            public static void Action_Play_Music_dollmachine_B(GameObject target)
            {
                // Action_Play_Music_dollmachine_B and Action_Stop_Music_dollmachine_B are
                // unlinked. Switching back from B is done by whatever calls the caller makes next,
                // because this class does not swap tracks for it.
                GlobalEventSetting.Instance.Execute("603a3062d57c18049aac48a1562bb7f6", target);
            }

            /// <summary>
            /// 停止娃娃机最后加速时bgm
            /// </summary>
            public static void Action_Stop_Music_dollmachine_B(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("65fd78e55150d65408d2dd28321ed83b", target);
            }
        }

        /// <summary>
        /// Two parameterless wrappers for this event's music, play and stop, with no state between
        /// them.
        /// </summary>
        public static class Scene_MatchDay
        {
            /// <summary>
            /// 沙门宝处放下一个手雷 - bgm
            /// </summary>
            public static void Action_MatchDay_music_Play(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("4b79ff734e5993c4b849c59cc60ace7c", target);
            }

            /// <summary>
            /// 沙门宝游戏结束 - bgm
            /// </summary>
            public static void Action_MatchDay_music_Stop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("0b5c475ecd68eac439c2aa04cc14ba6e", target);
            }
        }

        /// <summary>
        /// Home-building wrappers with two size enums declared inside the class, each just before
        /// the methods that use it. The drag wrappers take no size, while the putdown, move,
        /// destroy and withdraw wrappers do.
        /// </summary>
        public static class Scene_jiayuanpinjie
        {
            /// <summary>
            /// hardcover_ui_拖动
            /// </summary>
            public static void Action_Play_hardcover_ui_drag(GameObject target)
            {
                // Takes no building size, so dragging forwards the same arguments for any
                // building. The size only enters at placement, movement or removal.
                GlobalEventSetting.Instance.Execute("080b34b3fb1e8a74c95b0ec352239c95", target);
            }
            /// <summary>
            /// Implicit values are building_l = 0, building_m = 1 and building_s = 2, the reverse
            /// of Scene_HomeItems.HomeItemSize. Casting between the two maps large to small, for
            /// example (building)HomeItemSize.home_items_l gives building_s.
            /// </summary>
            public enum building
            {
                building_l,
                building_m,
                building_s
            }
            
            /// <summary>
            /// hardcover_放置
            /// </summary>
            public static void Action_Play_hardcover_putdown(GameObject target, Scene_jiayuanpinjie.building switchType_0)
            {
                // Action_Play_hardcover_putdown, Action_Play_hardcover_destroy and
                // Action_Play_hardcover_move take the same building value and differ only in key.
                // A caller can hold one size and reuse it across all three.
                GlobalEventSetting.Instance.Execute("6b669d933c94e3144ae858c922da30ee", target, switchType_0);
            }

            /// <summary>
            /// hardcover_放置
            /// </summary>
            public static void Action_Play_hardcover_destroy(GameObject target, Scene_jiayuanpinjie.building switchType_0)
            {
                GlobalEventSetting.Instance.Execute("8b18bbd8aaa463c4eae213390fbde388", target, switchType_0);
            }

            /// <summary>
            /// hardcover_移动
            /// </summary>
            public static void Action_Play_hardcover_move(GameObject target, Scene_jiayuanpinjie.building switchType_0)
            {
                GlobalEventSetting.Instance.Execute("83a2b5670ac9ea544a8c7e2c1691eba8", target, switchType_0);
            }

            /// <summary>
            /// decoration_ui拖动
            /// </summary>
            public static void Action_Play_decoration_ui_drag(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("1dd35b9c7a1edf946b6dc145958e2826", target);
            }
            /// <summary>
            /// A separate type from building even though its members follow the same l, m, s order
            /// with values 0, 1 and 2. The compiler rejects a building value here, while an integer
            /// cast keeps the size because the orders match.
            /// </summary>
            public enum decoration
            {
                decoration_l,
                decoration_m,
                decoration_s
            }
            
            /// <summary>
            /// decoration_放置
            /// </summary>
            public static void Action_Play_decoration_putdown(GameObject target, Scene_jiayuanpinjie.decoration switchType_0)
            {
                // Action_Play_decoration_putdown, Action_Play_decoration_move and
                // Action_Play_decoration_withdraw mirror the hardcover trio and take a decoration
                // value. Decorations have withdraw where hardcover has destroy, each with its own
                // key.
                GlobalEventSetting.Instance.Execute("e8050f98858e24b44a96606951931e09", target, switchType_0);
            }

            /// <summary>
            /// decoration_移动
            /// </summary>
            public static void Action_Play_decoration_move(GameObject target, Scene_jiayuanpinjie.decoration switchType_0)
            {
                GlobalEventSetting.Instance.Execute("746f8e5896ae6ad48a2092fed61b8a52", target, switchType_0);
            }

            /// <summary>
            /// decoration_撤走
            /// </summary>
            public static void Action_Play_decoration_withdraw(GameObject target, Scene_jiayuanpinjie.decoration switchType_0)
            {
                GlobalEventSetting.Instance.Execute("ec46c8a04f2536448939a42ee97ba852", target, switchType_0);
            }

            /// <summary>
            /// 家园扩展
            /// </summary>
            public static void Action_Play_home_expand(GameObject target)
            {
                // Takes no size or area, so every expansion sends the same key with only the
                // target varying.
                GlobalEventSetting.Instance.Execute("2407df67a38953546b1152db082eb9e4", target);
            }
        }

        /// <summary>
        /// Twenty parameterless wrappers for this minigame. Several moments have both a world
        /// variant and a _ui variant with different keys, and ambience, charge and music come as
        /// separate play/stop methods.
        /// </summary>
        public static class Scene_minigame_runbull
        {
            /// <summary>
            /// play_bull_impact_hit//猛牛命中
            /// </summary>
            public static void Action_Play_bull_impact_hit(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("8a66d55f92c7aad44997a23e50f992b2", target);
            }

            /// <summary>
            /// play_collect_menu_finish//菜单收集完成	
            /// </summary>
            public static void Action_Play_collect_menu_finish(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("289661d0c7e2f394c8e28cf69e74be1f", target);
            }

            /// <summary>
            /// play_collect_normal_food //完成普通食物收集
            /// </summary>
            public static void Action_Play_collect_normal_food(GameObject target)
            {
                // Action_Play_collect_normal_food and Action_Play_collect_normal_food_ui send
                // different keys; the same holds for the special-food and props pairs. One
                // collection that should sound in the world and in the UI needs both calls.
                GlobalEventSetting.Instance.Execute("e8a30e438298d984aa1086133662ff3f", target);
            }

            /// <summary>
            /// play_collect_props//收集道具
            /// </summary>
            public static void Action_Play_collect_props(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("0f81618cad2b09d4283d7ed836355d66", target);
            }

            /// <summary>
            /// play_collect_special_food//完成特殊食物收集
            /// </summary>
            public static void Action_Play_collect_special_food(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("329393c7aecac734181ea097b2897641", target);
            }

            /// <summary>
            /// play_menu_time_finish//完成
            /// </summary>
            public static void Action_Play_menu_time_finish(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("65ea07721da933844a417be801dda87f", target);
            }

            /// <summary>
            /// play_menu_time_start//开始计时
            /// </summary>
            public static void Action_Play_menu_time_start(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("e2ea5f638fdac4a4ea5e7a24dda40c44", target);
            }

            /// <summary>
            /// play_runbull_round_finish//游戏开始
            /// </summary>
            public static void Action_Play_runbull_round_finish(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("5b0b1bc15a19fc34cb0bde3fd0cea655", target);
            }

            /// <summary>
            /// Music_RunYakmel_PlayInGame//游戏开始	
            /// </summary>
            public static void Action_Music_RunYakmel_Play(GameObject target)
            {
                // Action_Music_RunYakmel_Play and Action_Music_RunYakmel_Stop share no state.
                // Ending a round through any path needs its own Stop call if the music should end.
                GlobalEventSetting.Instance.Execute("6a0e4e8dc018e2e4097cd686350f921f", target);
            }

            /// <summary>
            /// Music_RunYakmel_StopInGame//游戏结束
            /// </summary>
            public static void Action_Music_RunYakmel_Stop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("81682ea226999cb4bb507475f8e33356", target);
            }

            /// <summary>
            /// play_collect_normal_food_ui//UI	收集普通食物
            /// </summary>
            public static void Action_Play_collect_normal_food_ui(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("454764e8cde71db46a06224a0e30cd09", target);
            }

            /// <summary>
            /// play_collect_special_food_ui//UI	收集特殊食物
            /// </summary>
            public static void Action_Play_collect_special_food_ui(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("d1b07d8aeecfd4147bb2770a25f42c1d", target);
            }

            /// <summary>
            /// play_collect_props_ui//UI	收集道具
            /// </summary>
            public static void Action_Play_collect_props_ui(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("71a83ab63c3b07d4289dadfcb67169c8", target);
            }

            /// <summary>
            /// play_amb_crowds//观众环境音效
            /// </summary>
            public static void Action_Play_amb_crowds(GameObject target)
            {
                // Action_Play_amb_crowds and Action_Stop_amb_crowds are an unlinked pair. Starting
                // twice sends two requests, because this class does not know the ambience is
                // playing.
                GlobalEventSetting.Instance.Execute("3882b494dd62fbf4bb09cf57c5ed7f22", target);
            }

            /// <summary>
            /// stop_amb_crowds//观众环境音效
            /// </summary>
            public static void Action_Stop_amb_crowds(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("e72b52c809d9c7f4f983091cc2bb8650", target);
            }

            /// <summary>
            /// play_cheer_light//弱欢呼
            /// </summary>
            public static void Action_Play_cheer_light(GameObject target)
            {
                // Light and strong cheers are separate methods with no intensity parameter, so any
                // threshold between them is applied in the caller.
                GlobalEventSetting.Instance.Execute("8d4fcec2420638b4994229abcc1d6448", target);
            }

            /// <summary>
            /// play_cheer_strong//强欢呼
            /// </summary>
            public static void Action_Play_cheer_strong(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("fdb4f6ba3efde7645a001e03c7c26d5a", target);
            }

            /// <summary>
            /// play_runbull_charge//野牛冲刺-跳环境音1/2V持续播放
            /// </summary>
            public static void Action_Play_runbull_charge(GameObject target)
            {
                // Action_Play_runbull_charge and Action_Stop_runbull_charge follow the same
                // caller-managed pattern. A charge cut short still needs the stop call from the
                // caller.
                GlobalEventSetting.Instance.Execute("ed8bc8babb633d148ad4f63fac63675d", target);
            }

            /// <summary>
            /// stop_runbull_charge//野牛冲刺-跳环境音1/2停止
            /// </summary>
            public static void Action_Stop_runbull_charge(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("6f03ba8f49346b5419820250c4cb898e", target);
            }

            /// <summary>
            /// 停止mgsfx_CollideItemsfall
            /// </summary>
            public static void Action_Play_collide_items_fall(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("d2df4bb9b1c10774293e062b239a02ef", target);
            }
        }

        /// <summary>
        /// Two wrappers for assembly: one takes a size, and the completion one takes none.
        /// </summary>
        public static class Scene_player_zuzhuang
        {
            /// <summary>
            /// Implicit values are home_items_l = 0, home_items_m = 1 and home_items_s = 2. The
            /// member names match Scene_HomeItems.HomeItemSize but the order is reversed and the
            /// type is different, so the compiler rejects one for the other. A cast flips the size,
            /// for example the HomeItemSize member home_items_s (0) becomes home_items_l here.
            /// </summary>
            public enum home_items
            {
                home_items_l,
                home_items_m,
                home_items_s
            }
            /// <summary>
            /// 所有组装的动作/放置入口
            /// </summary>
            public static void Action_Play_zuzhuang_putin(GameObject target, Scene_player_zuzhuang.home_items switchType_0)
            {
                // Forwards the chosen home_items member as the third argument. A caller holding a
                // Scene_HomeItems.HomeItemSize should pick the matching member by name rather than
                // by cast, for the reason given at the enum.
                GlobalEventSetting.Instance.Execute("faa1757a09e476c4d8ae801886320329", target, switchType_0);
            }

            /// <summary>
            /// 组装竣工喇叭
            /// </summary>
            public static void Action_Play_zuzhuang_buildover(GameObject target)
            {
                // Sends its key with no size, so the completion call is identical for every
                // assembled item apart from the target.
                GlobalEventSetting.Instance.Execute("916099b25feeb3f4bb97c7316b786ff8", target);
            }
        }

        /// <summary>
        /// Four parameterless wrappers: the ambience, the area entrance closing and opening, and a
        /// prompt. The ambience has no stop method in this group.
        /// </summary>
        public static class Scene_airship_day
        {
            /// <summary>
            /// play_airship //飞船白天环境音
            /// </summary>
            public static void Action_Play_airship(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("8e9d021513dc04c4c8371e3093edd490", target);
            }

            /// <summary>
            /// play_area_close//前往后续区域的入口关闭
            /// </summary>
            public static void Action_Play_area_close(GameObject target)
            {
                // Action_Play_area_close and Action_Play_area_open are independent. The class does
                // not track whether the entrance is open, so repeated opens are each forwarded.
                GlobalEventSetting.Instance.Execute("706dc860aaa065b4195cef0a0a9271e3", target);
            }

            /// <summary>
            /// play_area_open//前往后续区域的入口开启
            /// </summary>
            public static void Action_Play_area_open(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("102f1587cbda7444fbb7b3d766ca2f55", target);
            }

            /// <summary>
            /// play_last_part_tips//启动飞船前往后续区域提示
            /// </summary>
            public static void Action_Play_last_part_tips(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("f25776050780ef64b854078ef2502176", target);
            }
        }

        /// <summary>
        /// Five parameterless wrappers for moving through the collection screens. The category,
        /// area or photo involved is not passed, so only the target and key vary.
        /// </summary>
        public static class Scene_collect
        {
            /// <summary>
            /// enter_collectmenu-进入怪物信息收集界面
            /// </summary>
            public static void Action_Play_collect_enter_camera(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("dacbc05403a00314bac1c932a379c06f", target);
            }

            /// <summary>
            /// collect_enter_category-点击分类进入细分界面
            /// </summary>
            public static void Action_Play_collect_enter_category(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("1075da44e127dec4c9ab44d887917c0f", target);
            }

            /// <summary>
            /// collect_include-怪物信息界面纳入照片
            /// </summary>
            public static void Action_Play_collect_include(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("782a26ab40a17b4449c038d9c5f2a62b", target);
            }

            /// <summary>
            /// collect_replace_photo-怪物界面更换照片确认
            /// </summary>
            public static void Action_Play_collect_replace_photo(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("010b9d38d347ece4d8bf466d5f5da67f", target);
            }

            /// <summary>
            /// collect_switch_area-怪物信息，点击切换区域
            /// </summary>
            public static void Action_Play_collect_switch_area(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("fd626ef15d8390d46a8fbfad8283ab30", target);
            }
        }

        /// <summary>
        /// Four parameterless wrappers whose suffix is a colour rather than an item kind. The
        /// caller maps rarity and kind to the colour method, following the pairing in each summary.
        /// </summary>
        public static class Scene_special_item
        {
            /// <summary>
            /// 特殊 UI 提示-道具-稀有
            /// </summary>
            public static void Action_special_item_blue(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("0be0079ce4cee6c48b5c1f1830c3b286", target);
            }

            /// <summary>
            /// 特殊 UI 提示-道具-普通
            /// </summary>
            public static void Action_special_item_gray(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("fd11e5f3de0c3cc49851929db4f65695", target);
            }

            /// <summary>
            /// 特殊 UI 提示-宠物-稀有
            /// </summary>
            public static void Action_special_item_green(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("b5ee297a61e2bca47b9475afff12497e", target);
            }

            /// <summary>
            /// 特殊 UI 提示-宠物-普通
            /// </summary>
            public static void Action_special_item_purple(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("8e3237ac4120a9046bb42bbc0d80f8b1", target);
            }
        }

        /// <summary>
        /// Two parameterless wrappers, start and stop, with no shared state. A stop is forwarded
        /// even without a start.
        /// </summary>
        public static class Scene_target_game
        {
            /// <summary>
            /// play_target_start
            /// </summary>
            public static void Action_Play_target_start(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("d279be409031b0e44b3420bc7dee5b71", target);
            }

            /// <summary>
            /// play_target_stop
            /// </summary>
            public static void Action_Play_target_stop(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("c980d97179ed0944589bf01d7d683881", target);
            }
        }

        /// <summary>
        /// Three parameterless wrappers: add, cancel and confirm. The point count is not passed, so
        /// adding several points means one call per point.
        /// </summary>
        public static class Scene_knowledge
        {
            /// <summary>
            /// play_knowledge_add_point
            /// </summary>
            public static void Action_Play_knowledge_add_point(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("901b3189a7e6751428dbdbe2587bc943", target);
            }

            /// <summary>
            /// play_knowledge_cancel_point
            /// </summary>
            public static void Action_Play_knowledge_cancel_point(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("7a306c5b86fe96f4a99197756830a01c", target);
            }

            /// <summary>
            /// play_knowledge_confirm
            /// </summary>
            public static void Action_Play_knowledge_confirm(GameObject target)
            {
                GlobalEventSetting.Instance.Execute("800f894a26ce4e2428f9ea1cc4a45d20", target);
            }
        }

        /// <summary>
        /// Two state setters and one play wrapper for voice lines. The setters take CN_EN and CV_MF
        /// values, and the play method takes none.
        /// </summary>
        public static class Scene_CV_set
        {
            /// <summary>
            /// 切换CV中英文
            /// </summary>
            public static void Action_CV_setCNEN(GameObject target, CN_EN stateType_0)
            {
                // Forwards the CN_EN value unchanged, and repeated values are not filtered. The
                // language sent last is the one Execute saw last; this class keeps no copy.
                GlobalEventSetting.Instance.Execute("7a179e8f266c5c24e8bd10f7e3c5249a", target, stateType_0);
            }

            /// <summary>
            /// 切换CV男女
            /// </summary>
            public static void Action_CV_setMF(GameObject target, CV_MF stateType_0)
            {
                // Forwards the CV_MF value the same way as the language setter, under its own key.
                // The two setters are independent, so changing one does not resend the other.
                GlobalEventSetting.Instance.Execute("4e489a01fb294bc4e8bb2fbf5a75384a", target, stateType_0);
            }

            /// <summary>
            /// CV 播放
            /// </summary>
            public static void Action_CV_setPlay(GameObject target)
            {
                // Takes no language or gender. Any values wanted for this playback must already
                // have been sent through the two setters above, because this method does not set
                // or check them.
                GlobalEventSetting.Instance.Execute("808521b94a8f3b9489d850bde23a4956", target);
            }
        }
    }
}
