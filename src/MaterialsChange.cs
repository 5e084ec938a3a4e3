/*
 * Colours a tile each frame from a count kept in PlayerPrefs, and lets other code raise or lower
 * that count. Update strips "(Clone)" from the GameObject's name and matches it against fixed key
 * names. It then reads either one key or, for a group tile such as Level11, the smallest of six
 * item keys through m_MinValue, which shares the min field with Update. The result lands in
 * _noOfThatItem, and the renderer gets _sameColorAsMaterials above 0 and _black otherwise.
 * increseTotalValue and decreseTotalvalue change the count in memory and then add or subtract one
 * on the stored key, chosen by IncreseSave or DecreseSave from the raw name cached in _transform.
 * Because Update rereads PlayerPrefs every frame, for a matched name the stored value, not the
 * field, decides what the tile shows.
 */
using UnityEngine;

public class MaterialsChange : MonoBehaviour
{
    /// <summary>
    /// Material given to the renderer whenever _noOfThatItem is 0 or less. That includes tiles
    /// whose keys were never saved, because PlayerPrefs.GetInt without a default returns 0 for a
    /// missing key.
    /// </summary>
    public Material _black;
    /// <summary>
    /// Material given whenever _noOfThatItem is 1 or more. For a group tile that means every one of
    /// its six item keys holds at least 1; for an item or Row tile, just its own key.
    /// </summary>
    public Material _sameColorAsMaterials;
    /// <summary>
    /// In-memory count for this tile. Update overwrites it every frame for a matched name, so a
    /// change made by increseTotalValue or decreseTotalvalue outlasts the next frame only if the
    /// matching stored key changed too. For a group tile it holds the minimum of six keys rather
    /// than any one stored value.
    /// </summary>
    public int _thatTotalvalue;

    /// <summary>
    /// Cached by Update and read by IncreseSave and DecreseSave. Those two switch on this name
    /// exactly as it stands, suffix included, unlike Update, which strips "(Clone)" first.
    /// </summary>
    Transform _transform;
    
    /// <summary>
    /// Copy of _thatTotalvalue taken at the end of each matched case, and the only value the
    /// material test reads. Increments and decrements leave it alone, so the material follows them
    /// only once the next Update has reread the stored key.
    /// </summary>
    public int _noOfThatItem;

    /// <summary>
    /// Running minimum shared by the group cases in Update and by m_MinValue. Each group case
    /// resets it to 100 just before the call. Single item and Row cases never read or write it.
    /// </summary>
    int min;

    /// <summary>
    /// Runs once per frame while the component is enabled and rereads PlayerPrefs each time instead
    /// of keeping a cached count. Values written by IncreseSave, DecreseSave or any other code that
    /// sets the same keys therefore show on the next frame. Each frame costs one name comparison
    /// chain, one or six GetInt calls and a material assignment.
    /// </summary>
    void Update()
    {
        // Caching the transform here is what gives IncreseSave and DecreseSave a name to switch
        // on. Those methods have no other source for it, so they need at least one Update to have
        // run before they are called.
        _transform = transform;
        // The GameObject's name decides both which key is read and whether the object is a group
        // or a single item. Renaming an object in the scene detaches it from its saved count.
        // The "(Clone)" suffix Unity adds on Instantiate is dropped, so a copy reads the same key as
        // its tile. A name that matches no case runs no branch. In that case both fields keep
        // their previous values, and those values still decide the material below.
        switch (_transform.name.Replace("(Clone)", ""))
        {
            // Group tile Level11 reads item keys Level111–Level113 and Level121–Level123 and is
            // coloured only when all six are above 0. Example: counts 2, 1, 3, 1, 1, 0 give a
            // minimum of 0, so the tile stays black until Level123 rises to at least 1.
            case ("Level11"):
                // The minimum is kept in the shared field min, so it must be reset before each
                // m_MinValue call. Without the reset, a minimum of 0 from an earlier frame would
                // carry over, and later counts of 1 or more could never replace it. Starting at
                // 100 also caps the result: six counts of 150 yield 100.
                min = 100;
                // The six GetInt calls are evaluated left to right into the params array that
                // m_MinValue walks. Any member key that was never saved reads as 0 and forces the
                // whole group black.
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level111"),
                                             PlayerPrefs.GetInt("Level112"),
                                             PlayerPrefs.GetInt("Level113"),
                                             PlayerPrefs.GetInt("Level121"),
                                             PlayerPrefs.GetInt("Level122"),
                                             PlayerPrefs.GetInt("Level123"));
                // Keeps _noOfThatItem equal to the freshly computed group minimum, since the
                // material test after the switch reads that field and not _thatTotalvalue.
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level12 combines Level131–Level133 and Level141–Level143. Counts 4, 4, 4, 2, 5, 3
            // give 2, so the group is coloured and stays so until one of these six keys drops to
            // 0.
            case ("Level12"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level131"),
                                             PlayerPrefs.GetInt("Level132"),
                                             PlayerPrefs.GetInt("Level133"),
                                             PlayerPrefs.GetInt("Level141"),
                                             PlayerPrefs.GetInt("Level142"),
                                             PlayerPrefs.GetInt("Level143"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level13 takes its minimum over Level151–Level153 and Level161–Level163. An item tile
            // among them can be coloured while this group is still black, because the group needs
            // all six above 0 and the item needs only its own.
            case ("Level13"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level151"),
                                             PlayerPrefs.GetInt("Level152"),
                                             PlayerPrefs.GetInt("Level153"),
                                             PlayerPrefs.GetInt("Level161"),
                                             PlayerPrefs.GetInt("Level162"),
                                             PlayerPrefs.GetInt("Level163"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level14 covers Level171–Level173 and Level181–Level183. With all six keys still
            // unsaved, every GetInt returns 0, the minimum is 0 and the group shows _black.
            case ("Level14"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level171"),
                                             PlayerPrefs.GetInt("Level172"),
                                             PlayerPrefs.GetInt("Level173"),
                                             PlayerPrefs.GetInt("Level181"),
                                             PlayerPrefs.GetInt("Level182"),
                                             PlayerPrefs.GetInt("Level183"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level21 reads Level211–Level213 and Level221–Level223. It follows the same pairing
            // as the first block: a group whose second digit is n draws on the item keys whose
            // second digit is 2n−1 or 2n.
            case ("Level21"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level211"),
                                             PlayerPrefs.GetInt("Level212"),
                                             PlayerPrefs.GetInt("Level213"),
                                             PlayerPrefs.GetInt("Level221"),
                                             PlayerPrefs.GetInt("Level222"),
                                             PlayerPrefs.GetInt("Level223"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level22 uses Level231–Level233 and Level241–Level243, since second digit 2 maps to
            // item digits 3 and 4. Counts of 1 in all six give 1 and a coloured tile.
            case ("Level22"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level231"),
                                             PlayerPrefs.GetInt("Level232"),
                                             PlayerPrefs.GetInt("Level233"),
                                             PlayerPrefs.GetInt("Level241"),
                                             PlayerPrefs.GetInt("Level242"),
                                             PlayerPrefs.GetInt("Level243"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level23 uses Level251–Level253 and Level261–Level263. If one key is stored as −1 and
            // the others as 3, the minimum is −1, which the material test treats like 0.
            case ("Level23"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level251"),
                                             PlayerPrefs.GetInt("Level252"),
                                             PlayerPrefs.GetInt("Level253"),
                                             PlayerPrefs.GetInt("Level261"),
                                             PlayerPrefs.GetInt("Level262"),
                                             PlayerPrefs.GetInt("Level263"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level24 uses Level271–Level273 and Level281–Level283, the highest pair of item
            // digits for the second block of groups.
            case ("Level24"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level271"),
                                             PlayerPrefs.GetInt("Level272"),
                                             PlayerPrefs.GetInt("Level273"),
                                             PlayerPrefs.GetInt("Level281"),
                                             PlayerPrefs.GetInt("Level282"),
                                             PlayerPrefs.GetInt("Level283"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level31 starts the third block with Level311–Level313 and Level321–Level323. If all
            // six hold 200, the reset value caps the result and the field reads 100.
            case ("Level31"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level311"),
                                             PlayerPrefs.GetInt("Level312"),
                                             PlayerPrefs.GetInt("Level313"),
                                             PlayerPrefs.GetInt("Level321"),
                                             PlayerPrefs.GetInt("Level322"),
                                             PlayerPrefs.GetInt("Level323"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level32 reads Level331–Level333 and Level341–Level343. Raising one of them that is
            // already above the current minimum leaves the group value unchanged. Only lifting the
            // smallest one can move it.
            case ("Level32"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level331"),
                                             PlayerPrefs.GetInt("Level332"),
                                             PlayerPrefs.GetInt("Level333"),
                                             PlayerPrefs.GetInt("Level341"),
                                             PlayerPrefs.GetInt("Level342"),
                                             PlayerPrefs.GetInt("Level343"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level33 reads Level351–Level353 and Level361–Level363. Counts 5, 0, 5, 5, 5, 5 give
            // 0; one increment on Level352 lifts the group to 1 on the next frame.
            case ("Level33"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level351"),
                                             PlayerPrefs.GetInt("Level352"),
                                             PlayerPrefs.GetInt("Level353"),
                                             PlayerPrefs.GetInt("Level361"),
                                             PlayerPrefs.GetInt("Level362"),
                                             PlayerPrefs.GetInt("Level363"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level34 reads Level371–Level373 and Level381–Level383, closing the third block with
            // the same 2n−1 and 2n pairing.
            case ("Level34"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level371"),
                                             PlayerPrefs.GetInt("Level372"),
                                             PlayerPrefs.GetInt("Level373"),
                                             PlayerPrefs.GetInt("Level381"),
                                             PlayerPrefs.GetInt("Level382"),
                                             PlayerPrefs.GetInt("Level383"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level41 opens the last block with Level411–Level413 and Level421–Level423. A tie
            // such as 2, 2, 3, 4, 2, 5 still yields 2, since equal values leave the minimum where
            // it was.
            case ("Level41"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level411"),
                                             PlayerPrefs.GetInt("Level412"),
                                             PlayerPrefs.GetInt("Level413"),
                                             PlayerPrefs.GetInt("Level421"),
                                             PlayerPrefs.GetInt("Level422"),
                                             PlayerPrefs.GetInt("Level423"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level42 reads Level431–Level433 and Level441–Level443 and, like every group case,
            // resets min before calling m_MinValue.
            case ("Level42"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level431"),
                                             PlayerPrefs.GetInt("Level432"),
                                             PlayerPrefs.GetInt("Level433"),
                                             PlayerPrefs.GetInt("Level441"),
                                             PlayerPrefs.GetInt("Level442"),
                                             PlayerPrefs.GetInt("Level443"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level43 reads Level451–Level453 and Level461–Level463. Its colour changes only when
            // the smallest of those six crosses between 0 and 1.
            case ("Level43"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level451"),
                                             PlayerPrefs.GetInt("Level452"),
                                             PlayerPrefs.GetInt("Level453"),
                                             PlayerPrefs.GetInt("Level461"),
                                             PlayerPrefs.GetInt("Level462"),
                                             PlayerPrefs.GetInt("Level463"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level44 reads Level471–Level473 and Level481–Level483, the highest item keys any
            // group case reads.
            case ("Level44"):
                min = 100;
                _thatTotalvalue = m_MinValue(PlayerPrefs.GetInt("Level471"),
                                             PlayerPrefs.GetInt("Level472"),
                                             PlayerPrefs.GetInt("Level473"),
                                             PlayerPrefs.GetInt("Level481"),
                                             PlayerPrefs.GetInt("Level482"),
                                             PlayerPrefs.GetInt("Level483"));
                _noOfThatItem = _thatTotalvalue;
                break;
            // From here on, each item tile reads only its own key, with no 100 cap and no use of
            // min. Level111–Level123 are the members of the Level11 group, so an item's colour can
            // differ from the group's. With Level111 at 2 and Level112 at 0, the Level111 tile is
            // coloured while the group is black.
            case ("Level111"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level111");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level112"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level112");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level113"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level113");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level121"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level121");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level122"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level122");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level123"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level123");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level131–Level143 are the six members of the Level12 group. Each case copies one
            // stored count straight into both fields.
            case ("Level131"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level131");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level132"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level132");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level133"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level133");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level141"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level141");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level142"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level142");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level143"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level143");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level151–Level163 feed the Level13 group. A count above 100 reaches the field as
            // stored here, even though the group case would cap it.
            case ("Level151"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level151");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level152"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level152");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level153"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level153");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level161"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level161");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level162"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level162");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level163"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level163");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level171–Level183 feed the Level14 group. They complete the first block of item
            // keys.
            case ("Level171"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level171");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level172"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level172");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level173"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level173");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level181"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level181");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level182"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level182");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level183"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level183");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level211–Level223 feed the Level21 group. These same keys are what IncreseSave and
            // DecreseSave write when the object's name carries the "(Clone)" suffix.
            case ("Level211"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level211");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level212"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level212");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level213"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level213");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level221"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level221");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level222"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level222");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level223"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level223");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level231–Level243 feed the Level22 group.
            case ("Level231"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level231");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level232"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level232");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level233"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level233");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level241"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level241");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level242"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level242");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level243"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level243");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level251–Level263 feed the Level23 group.
            case ("Level251"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level251");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level252"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level252");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level253"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level253");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level261"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level261");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level262"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level262");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level263"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level263");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level271–Level283 feed the Level24 group and complete the second block.
            case ("Level271"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level271");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level272"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level272");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level273"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level273");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level281"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level281");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level282"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level282");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level283"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level283");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level311–Level323 feed the Level31 group.
            case ("Level311"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level311");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level312"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level312");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level313"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level313");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level321"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level321");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level322"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level322");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level323"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level323");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level331–Level343 feed the Level32 group.
            case ("Level331"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level331");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level332"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level332");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level333"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level333");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level341"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level341");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level342"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level342");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level343"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level343");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level351–Level363 feed the Level33 group.
            case ("Level351"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level351");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level352"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level352");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level353"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level353");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level361"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level361");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level362"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level362");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level363"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level363");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level371–Level383 feed the Level34 group and complete the third block.
            case ("Level371"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level371");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level372"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level372");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level373"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level373");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level381"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level381");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level382"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level382");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level383"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level383");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level411–Level423 feed the Level41 group.
            case ("Level411"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level411");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level412"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level412");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level413"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level413");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level421"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level421");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level422"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level422");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level423"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level423");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level431–Level443 feed the Level42 group.
            case ("Level431"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level431");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level432"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level432");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level433"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level433");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level441"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level441");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level442"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level442");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level443"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level443");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level451–Level463 feed the Level43 group.
            case ("Level451"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level451");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level452"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level452");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level453"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level453");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level461"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level461");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level462"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level462");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level463"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level463");
                _noOfThatItem = _thatTotalvalue;
                break;
            // Level471–Level483 feed the Level44 group. They are the last item keys before the Row
            // cases.
            case ("Level471"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level471");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level472"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level472");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level473"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level473");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level481"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level481");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level482"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level482");
                _noOfThatItem = _thatTotalvalue;
                break;
            case ("Level483"):
                _thatTotalvalue = PlayerPrefs.GetInt("Level483");
                _noOfThatItem = _thatTotalvalue;
                break;

            // Row tiles use keys that contain spaces and stand apart from the Level groups;
            // nothing in Update combines them. A clone named "Row 1 Green(Clone)" also lands here,
            // because the suffix was stripped before the match.
            case ("Row 1 Green"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 1 Green");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 1 Red"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 1 Red");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 1 Yellow"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 1 Yellow");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 1 Pink"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 1 Pink");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 2 Green"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 2 Green");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 2 Red"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 2 Red");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 2 Yellow"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 2 Yellow");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 2 Pink"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 2 Pink");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 3 Green"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 3 Green");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 3 Red"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 3 Red");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 3 Yellow"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 3 Yellow");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 3 Pink"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 3 Pink");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 4 Green"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 4 Green");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 4 Red"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 4 Red");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 4 Yellow"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 4 Yellow");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 4 Pink"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 4 Pink");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 5 Green"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 5 Green");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 5 Red"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 5 Red");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 5 Yellow"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 5 Yellow");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 5 Pink"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 5 Pink");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 6 Green"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 6 Green");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 6 Red"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 6 Red");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 6 Yellow"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 6 Yellow");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 6 Pink"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 6 Pink");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 7 Green"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 7 Green");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 7 Red"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 7 Red");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 7 Yellow"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 7 Yellow");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 7 Pink"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 7 Pink");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 8 Green"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 8 Green");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 8 Red"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 8 Red");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 8 Yellow"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 8 Yellow");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 8 Pink"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 8 Pink");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 9 Green"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 9 Green");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 9 Red"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 9 Red");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 9 Yellow"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 9 Yellow");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 9 Pink"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 9 Pink");
                _noOfThatItem = _thatTotalvalue;
                break;

            // Two-digit rows are matched as whole strings, so "Row 1 Green" and "Row 10 Green" are
            // distinct cases and distinct keys.
            case ("Row 10 Green"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 10 Green");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 10 Red"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 10 Red");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 10 Yellow"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 10 Yellow");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 10 Pink"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 10 Pink");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 11 Green"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 11 Green");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 11 Red"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 11 Red");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 11 Yellow"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 11 Yellow");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 11 Pink"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 11 Pink");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 12 Green"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 12 Green");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 12 Red"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 12 Red");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 12 Yellow"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 12 Yellow");
                _noOfThatItem = _thatTotalvalue;
                break;

            case ("Row 12 Pink"):
                _thatTotalvalue = PlayerPrefs.GetInt("Row 12 Pink");
                _noOfThatItem = _thatTotalvalue;
                break;
            
                
        }
        // The material is picked from _noOfThatItem after the switch, so every branch shares one
        // rule. A count of 1 or more selects _sameColorAsMaterials; 0 or any negative stored value
        // selects _black. The assignment is repeated every frame even when the count has not
        // changed.
        if(_noOfThatItem > 0)
        {
             // Reached when the count is at least 1. For a group tile that means all six member
             // keys are at least 1.
             renderer.material = _sameColorAsMaterials;
        }
        else
        {
            // Reached for 0 or below, including names whose keys were never saved and stored
            // values pushed below 0.
            renderer.material = _black;
        }
                             
    }

    /// <summary>
    /// Raises the count by one in memory and then in PlayerPrefs through IncreseSave. The field
    /// change alone is short-lived, because the next Update rereads the key. On "Level152(Clone)"
    /// with stored 0, the field and the key both become 1 and the tile turns coloured next frame.
    /// On the group tile "Level13", the field becomes 1 but the next Update restores the six-key
    /// minimum.
    /// </summary>
    public void increseTotalValue()
    {
        // The field is raised before saving, but IncreseSave reads and increments the stored key
        // on its own. The order of these two steps therefore does not change what gets written.
        _thatTotalvalue++;
        // Needs the name cached by Update. Called before the first frame, there is no cached name
        // for IncreseSave to switch on.
        IncreseSave();
    }

    /// <summary>
    /// Lowers the field and the stored count by one when the field is above 0. DecreseSave
    /// subtracts from whatever is stored rather than writing the field, so the two can differ if
    /// they differed before. For a group tile only the field changes, and the next Update replaces
    /// it.
    /// </summary>
    public void decreseTotalvalue()
    {
        // Worked example: field 1 and stored 1 both become 0, and the tile turns black next frame.
        // With the field at 0 both steps are skipped, so repeated calls at zero write nothing.
        if (_thatTotalvalue > 0)
        {
            // Lowered first so that code reading the field before the next Update already sees the
            // reduced count.
            _thatTotalvalue--;
            // For a cloned item or a Row tile, this write is what makes the decrease survive the
            // next Update's reread; for other names the stored value stays as it was.
            DecreseSave();
            
        }
        
    }

    /// <summary>
    /// Adds one to the stored count chosen by the object's exact name, reading the current stored
    /// value rather than _thatTotalvalue. Unlike Update, this switch keeps "(Clone)". Level item
    /// keys are written only for names ending in "(Clone)", and Row keys only for names without it.
    /// Group names such as Level11 match no case, so increments on a group tile store nothing.
    /// </summary>
    public void IncreseSave()
    {
        // A name outside these cases writes nothing, and there is no default branch. An object
        // named "Level111(Clone)" moves key Level111 from 4 to 5. One named plain "Level111"
        // changes nothing stored, so its next Update reads 4 back into the field.
        switch (_transform.name)
        {
            // The label carries the suffix but the key does not, matching the key Update reads
            // after its Replace, so a cloned item tile and its Update share one stored count.
            // Items in this first block feed the Level11 to Level14 groups.
            case ("Level111(Clone)"):

                // Read, add one and write back in a single statement. Nothing here calls
                // PlayerPrefs.Save, so writing to disk is left to Unity's own handling or to other
                // code.
                PlayerPrefs.SetInt("Level111", PlayerPrefs.GetInt("Level111") + 1);
                break;
            case ("Level112(Clone)"):

                PlayerPrefs.SetInt("Level112", PlayerPrefs.GetInt("Level112") + 1);
                break;
            case ("Level113(Clone)"):

                PlayerPrefs.SetInt("Level113", PlayerPrefs.GetInt("Level113") + 1);
                break;
            case ("Level121(Clone)"):

                PlayerPrefs.SetInt("Level121", PlayerPrefs.GetInt("Level121") + 1);
                break;
            case ("Level122(Clone)"):

                PlayerPrefs.SetInt("Level122", PlayerPrefs.GetInt("Level122") + 1);
                break;
            case ("Level123(Clone)"):

                PlayerPrefs.SetInt("Level123", PlayerPrefs.GetInt("Level123") + 1);
                break;
            case ("Level131(Clone)"):

                PlayerPrefs.SetInt("Level131", PlayerPrefs.GetInt("Level131") + 1);
                break;
            case ("Level132(Clone)"):

                PlayerPrefs.SetInt("Level132", PlayerPrefs.GetInt("Level132") + 1);
                break;
            case ("Level133(Clone)"):

                PlayerPrefs.SetInt("Level133", PlayerPrefs.GetInt("Level133") + 1);
                break;
            case ("Level141(Clone)"):

                PlayerPrefs.SetInt("Level141", PlayerPrefs.GetInt("Level141") + 1);
                break;
            case ("Level142(Clone)"):

                PlayerPrefs.SetInt("Level142", PlayerPrefs.GetInt("Level142") + 1);
                break;
            case ("Level143(Clone)"):

                PlayerPrefs.SetInt("Level143", PlayerPrefs.GetInt("Level143") + 1);
                break;
            case ("Level151(Clone)"):

                PlayerPrefs.SetInt("Level151", PlayerPrefs.GetInt("Level151") + 1);
                break;
            case ("Level152(Clone)"):

                PlayerPrefs.SetInt("Level152", PlayerPrefs.GetInt("Level152") + 1);
                break;
            case ("Level153(Clone)"):

                PlayerPrefs.SetInt("Level153", PlayerPrefs.GetInt("Level153") + 1);
                break;
            case ("Level161(Clone)"):

                PlayerPrefs.SetInt("Level161", PlayerPrefs.GetInt("Level161") + 1);
                break;
            case ("Level162(Clone)"):

                PlayerPrefs.SetInt("Level162", PlayerPrefs.GetInt("Level162") + 1);
                break;
            case ("Level163(Clone)"):

                PlayerPrefs.SetInt("Level163", PlayerPrefs.GetInt("Level163") + 1);
                break;
            case ("Level171(Clone)"):

                PlayerPrefs.SetInt("Level171", PlayerPrefs.GetInt("Level171") + 1);
                break;
            case ("Level172(Clone)"):

                PlayerPrefs.SetInt("Level172", PlayerPrefs.GetInt("Level172") + 1);
                break;
            case ("Level173(Clone)"):

                PlayerPrefs.SetInt("Level173", PlayerPrefs.GetInt("Level173") + 1);
                break;
            case ("Level181(Clone)"):

                PlayerPrefs.SetInt("Level181", PlayerPrefs.GetInt("Level181") + 1);
                break;
            case ("Level182(Clone)"):

                PlayerPrefs.SetInt("Level182", PlayerPrefs.GetInt("Level182") + 1);
                break;
            case ("Level183(Clone)"):

                PlayerPrefs.SetInt("Level183", PlayerPrefs.GetInt("Level183") + 1);
                break;
            // Items 211 to 283 feed the Level21 to Level24 groups. An increment here changes a
            // group's colour only if it lifts the last zero among that group's six keys. With
            // Level21's keys at 1, 1, 1, 1, 1, 0, raising Level223 makes the group 1 and coloured.
            case ("Level211(Clone)"):

                PlayerPrefs.SetInt("Level211", PlayerPrefs.GetInt("Level211") + 1);
                break;
            case ("Level212(Clone)"):

                PlayerPrefs.SetInt("Level212", PlayerPrefs.GetInt("Level212") + 1);
                break;
            case ("Level213(Clone)"):

                PlayerPrefs.SetInt("Level213", PlayerPrefs.GetInt("Level213") + 1);
                break;
            case ("Level221(Clone)"):

                PlayerPrefs.SetInt("Level221", PlayerPrefs.GetInt("Level221") + 1);
                break;
            case ("Level222(Clone)"):

                PlayerPrefs.SetInt("Level222", PlayerPrefs.GetInt("Level222") + 1);
                break;
            case ("Level223(Clone)"):

                PlayerPrefs.SetInt("Level223", PlayerPrefs.GetInt("Level223") + 1);
                break;
            case ("Level231(Clone)"):

                PlayerPrefs.SetInt("Level231", PlayerPrefs.GetInt("Level231") + 1);
                break;
            case ("Level232(Clone)"):

                PlayerPrefs.SetInt("Level232", PlayerPrefs.GetInt("Level232") + 1);
                break;
            case ("Level233(Clone)"):

                PlayerPrefs.SetInt("Level233", PlayerPrefs.GetInt("Level233") + 1);
                break;
            case ("Level241(Clone)"):

                PlayerPrefs.SetInt("Level241", PlayerPrefs.GetInt("Level241") + 1);
                break;
            case ("Level242(Clone)"):

                PlayerPrefs.SetInt("Level242", PlayerPrefs.GetInt("Level242") + 1);
                break;
            case ("Level243(Clone)"):

                PlayerPrefs.SetInt("Level243", PlayerPrefs.GetInt("Level243") + 1);
                break;
            case ("Level251(Clone)"):

                PlayerPrefs.SetInt("Level251", PlayerPrefs.GetInt("Level251") + 1);
                break;
            case ("Level252(Clone)"):

                PlayerPrefs.SetInt("Level252", PlayerPrefs.GetInt("Level252") + 1);
                break;
            case ("Level253(Clone)"):

                PlayerPrefs.SetInt("Level253", PlayerPrefs.GetInt("Level253") + 1);
                break;
            case ("Level261(Clone)"):

                PlayerPrefs.SetInt("Level261", PlayerPrefs.GetInt("Level261") + 1);
                break;
            case ("Level262(Clone)"):

                PlayerPrefs.SetInt("Level262", PlayerPrefs.GetInt("Level262") + 1);
                break;
            case ("Level263(Clone)"):

                PlayerPrefs.SetInt("Level263", PlayerPrefs.GetInt("Level263") + 1);
                break;
            case ("Level271(Clone)"):

                PlayerPrefs.SetInt("Level271", PlayerPrefs.GetInt("Level271") + 1);
                break;
            case ("Level272(Clone)"):

                PlayerPrefs.SetInt("Level272", PlayerPrefs.GetInt("Level272") + 1);
                break;
            case ("Level273(Clone)"):

                PlayerPrefs.SetInt("Level273", PlayerPrefs.GetInt("Level273") + 1);
                break;
            case ("Level281(Clone)"):

                PlayerPrefs.SetInt("Level281", PlayerPrefs.GetInt("Level281") + 1);
                break;
            case ("Level282(Clone)"):

                PlayerPrefs.SetInt("Level282", PlayerPrefs.GetInt("Level282") + 1);
                break;
            case ("Level283(Clone)"):

                PlayerPrefs.SetInt("Level283", PlayerPrefs.GetInt("Level283") + 1);
                break;
            // Items 311 to 383 feed the Level31 to Level34 groups, so a saved increment here also
            // shows, on the next frame, in the group tile that reads it.
            case ("Level311(Clone)"):

                PlayerPrefs.SetInt("Level311", PlayerPrefs.GetInt("Level311") + 1);
                break;
            case ("Level312(Clone)"):

                PlayerPrefs.SetInt("Level312", PlayerPrefs.GetInt("Level312") + 1);
                break;
            case ("Level313(Clone)"):

                PlayerPrefs.SetInt("Level313", PlayerPrefs.GetInt("Level313") + 1);
                break;
            case ("Level321(Clone)"):

                PlayerPrefs.SetInt("Level321", PlayerPrefs.GetInt("Level321") + 1);
                break;
            case ("Level322(Clone)"):

                PlayerPrefs.SetInt("Level322", PlayerPrefs.GetInt("Level322") + 1);
                break;
            case ("Level323(Clone)"):

                PlayerPrefs.SetInt("Level323", PlayerPrefs.GetInt("Level323") + 1);
                break;
            case ("Level331(Clone)"):

                PlayerPrefs.SetInt("Level331", PlayerPrefs.GetInt("Level331") + 1);
                break;
            case ("Level332(Clone)"):

                PlayerPrefs.SetInt("Level332", PlayerPrefs.GetInt("Level332") + 1);
                break;
            case ("Level333(Clone)"):

                PlayerPrefs.SetInt("Level333", PlayerPrefs.GetInt("Level333") + 1);
                break;
            case ("Level341(Clone)"):

                PlayerPrefs.SetInt("Level341", PlayerPrefs.GetInt("Level341") + 1);
                break;
            case ("Level342(Clone)"):

                PlayerPrefs.SetInt("Level342", PlayerPrefs.GetInt("Level342") + 1);
                break;
            case ("Level343(Clone)"):

                PlayerPrefs.SetInt("Level343", PlayerPrefs.GetInt("Level343") + 1);
                break;
            case ("Level351(Clone)"):

                PlayerPrefs.SetInt("Level351", PlayerPrefs.GetInt("Level351") + 1);
                break;
            case ("Level352(Clone)"):

                PlayerPrefs.SetInt("Level352", PlayerPrefs.GetInt("Level352") + 1);
                break;
            case ("Level353(Clone)"):

                PlayerPrefs.SetInt("Level353", PlayerPrefs.GetInt("Level353") + 1);
                break;
            case ("Level361(Clone)"):

                PlayerPrefs.SetInt("Level361", PlayerPrefs.GetInt("Level361") + 1);
                break;
            case ("Level362(Clone)"):

                PlayerPrefs.SetInt("Level362", PlayerPrefs.GetInt("Level362") + 1);
                break;
            case ("Level363(Clone)"):

                PlayerPrefs.SetInt("Level363", PlayerPrefs.GetInt("Level363") + 1);
                break;
            case ("Level371(Clone)"):

                PlayerPrefs.SetInt("Level371", PlayerPrefs.GetInt("Level371") + 1);
                break;
            case ("Level372(Clone)"):

                PlayerPrefs.SetInt("Level372", PlayerPrefs.GetInt("Level372") + 1);
                break;
            case ("Level373(Clone)"):

                PlayerPrefs.SetInt("Level373", PlayerPrefs.GetInt("Level373") + 1);
                break;
            case ("Level381(Clone)"):

                PlayerPrefs.SetInt("Level381", PlayerPrefs.GetInt("Level381") + 1);
                break;
            case ("Level382(Clone)"):

                PlayerPrefs.SetInt("Level382", PlayerPrefs.GetInt("Level382") + 1);
                break;
            case ("Level383(Clone)"):

                PlayerPrefs.SetInt("Level383", PlayerPrefs.GetInt("Level383") + 1);
                break;
            // Items 411 to 483 feed the Level41 to Level44 groups and are the last Level keys this
            // switch writes.
            case ("Level411(Clone)"):

                PlayerPrefs.SetInt("Level411", PlayerPrefs.GetInt("Level411") + 1);
                break;
            case ("Level412(Clone)"):

                PlayerPrefs.SetInt("Level412", PlayerPrefs.GetInt("Level412") + 1);
                break;
            case ("Level413(Clone)"):

                PlayerPrefs.SetInt("Level413", PlayerPrefs.GetInt("Level413") + 1);
                break;
            case ("Level421(Clone)"):

                PlayerPrefs.SetInt("Level421", PlayerPrefs.GetInt("Level421") + 1);
                break;
            case ("Level422(Clone)"):

                PlayerPrefs.SetInt("Level422", PlayerPrefs.GetInt("Level422") + 1);
                break;
            case ("Level423(Clone)"):

                PlayerPrefs.SetInt("Level423", PlayerPrefs.GetInt("Level423") + 1);
                break;
            case ("Level431(Clone)"):

                PlayerPrefs.SetInt("Level431", PlayerPrefs.GetInt("Level431") + 1);
                break;
            case ("Level432(Clone)"):

                PlayerPrefs.SetInt("Level432", PlayerPrefs.GetInt("Level432") + 1);
                break;
            case ("Level433(Clone)"):

                PlayerPrefs.SetInt("Level433", PlayerPrefs.GetInt("Level433") + 1);
                break;
            case ("Level441(Clone)"):

                PlayerPrefs.SetInt("Level441", PlayerPrefs.GetInt("Level441") + 1);
                break;
            case ("Level442(Clone)"):

                PlayerPrefs.SetInt("Level442", PlayerPrefs.GetInt("Level442") + 1);
                break;
            case ("Level443(Clone)"):

                PlayerPrefs.SetInt("Level443", PlayerPrefs.GetInt("Level443") + 1);
                break;
            case ("Level451(Clone)"):

                PlayerPrefs.SetInt("Level451", PlayerPrefs.GetInt("Level451") + 1);
                break;
            case ("Level452(Clone)"):

                PlayerPrefs.SetInt("Level452", PlayerPrefs.GetInt("Level452") + 1);
                break;
            case ("Level453(Clone)"):

                PlayerPrefs.SetInt("Level453", PlayerPrefs.GetInt("Level453") + 1);
                break;
            case ("Level461(Clone)"):

                PlayerPrefs.SetInt("Level461", PlayerPrefs.GetInt("Level461") + 1);
                break;
            case ("Level462(Clone)"):

                PlayerPrefs.SetInt("Level462", PlayerPrefs.GetInt("Level462") + 1);
                break;
            case ("Level463(Clone)"):

                PlayerPrefs.SetInt("Level463", PlayerPrefs.GetInt("Level463") + 1);
                break;
            case ("Level471(Clone)"):

                PlayerPrefs.SetInt("Level471", PlayerPrefs.GetInt("Level471") + 1);
                break;
            case ("Level472(Clone)"):

                PlayerPrefs.SetInt("Level472", PlayerPrefs.GetInt("Level472") + 1);
                break;
            case ("Level473(Clone)"):

                PlayerPrefs.SetInt("Level473", PlayerPrefs.GetInt("Level473") + 1);
                break;
            case ("Level481(Clone)"):

                PlayerPrefs.SetInt("Level481", PlayerPrefs.GetInt("Level481") + 1);
                break;
            case ("Level482(Clone)"):

                PlayerPrefs.SetInt("Level482", PlayerPrefs.GetInt("Level482") + 1);
                break;
            case ("Level483(Clone)"):

                PlayerPrefs.SetInt("Level483", PlayerPrefs.GetInt("Level483") + 1);
                break;

            // Row keys are incremented only for names without "(Clone)". A cloned row named "Row 1
            // Green(Clone)" matches no case here even though Update reads its key, so its
            // increments are not stored.
            case ("Row 1 Green"):

                PlayerPrefs.SetInt("Row 1 Green", PlayerPrefs.GetInt("Row 1 Green") + 1);
                break;
            case ("Row 1 Red"):

                PlayerPrefs.SetInt("Row 1 Red", PlayerPrefs.GetInt("Row 1 Red") + 1);
                break;
            case ("Row 1 Yellow"):

                PlayerPrefs.SetInt("Row 1 Yellow", PlayerPrefs.GetInt("Row 1 Yellow") + 1);
                break;
            case ("Row 1 Pink"):

                PlayerPrefs.SetInt("Row 1 Pink", PlayerPrefs.GetInt("Row 1 Pink") + 1);
                break;

            case ("Row 2 Green"):

                PlayerPrefs.SetInt("Row 2 Green", PlayerPrefs.GetInt("Row 2 Green") + 1);
                break;
            case ("Row 2 Red"):

                PlayerPrefs.SetInt("Row 2 Red", PlayerPrefs.GetInt("Row 2 Red") + 1);
                break;
            case ("Row 2 Yellow"):

                PlayerPrefs.SetInt("Row 2 Yellow", PlayerPrefs.GetInt("Row 2 Yellow") + 1);
                break;
            case ("Row 2 Pink"):

                PlayerPrefs.SetInt("Row 2 Pink", PlayerPrefs.GetInt("Row 2 Pink") + 1);
                break;

            case ("Row 3 Green"):

                PlayerPrefs.SetInt("Row 3 Green", PlayerPrefs.GetInt("Row 3 Green") + 1);
                break;
            case ("Row 3 Red"):

                PlayerPrefs.SetInt("Row 3 Red", PlayerPrefs.GetInt("Row 3 Red") + 1);
                break;
            case ("Row 3 Yellow"):

                PlayerPrefs.SetInt("Row 3 Yellow", PlayerPrefs.GetInt("Row 3 Yellow") + 1);
                break;
            case ("Row 3 Pink"):

                PlayerPrefs.SetInt("Row 3 Pink", PlayerPrefs.GetInt("Row 3 Pink") + 1);
                break;

            case ("Row 4 Green"):

                PlayerPrefs.SetInt("Row 4 Green", PlayerPrefs.GetInt("Row 4 Green") + 1);
                break;
            case ("Row 4 Red"):

                PlayerPrefs.SetInt("Row 4 Red", PlayerPrefs.GetInt("Row 4 Red") + 1);
                break;
            case ("Row 4 Yellow"):

                PlayerPrefs.SetInt("Row 4 Yellow", PlayerPrefs.GetInt("Row 4 Yellow") + 1);
                break;
            case ("Row 4 Pink"):

                PlayerPrefs.SetInt("Row 4 Pink", PlayerPrefs.GetInt("Row 4 Pink") + 1);
                break;

            case ("Row 5 Green"):

                PlayerPrefs.SetInt("Row 5 Green", PlayerPrefs.GetInt("Row 5 Green") + 1);
                break;
            case ("Row 5 Red"):

                PlayerPrefs.SetInt("Row 5 Red", PlayerPrefs.GetInt("Row 5 Red") + 1);
                break;
            case ("Row 5 Yellow"):

                PlayerPrefs.SetInt("Row 5 Yellow", PlayerPrefs.GetInt("Row 5 Yellow") + 1);
                break;
            case ("Row 5 Pink"):

                PlayerPrefs.SetInt("Row 5 Pink", PlayerPrefs.GetInt("Row 5 Pink") + 1);
                break;

            case ("Row 6 Green"):

                PlayerPrefs.SetInt("Row 6 Green", PlayerPrefs.GetInt("Row 6 Green") + 1);
                break;
            case ("Row 6 Red"):

                PlayerPrefs.SetInt("Row 6 Red", PlayerPrefs.GetInt("Row 6 Red") + 1);
                break;
            case ("Row 6 Yellow"):

                PlayerPrefs.SetInt("Row 6 Yellow", PlayerPrefs.GetInt("Row 6 Yellow") + 1);
                break;
            case ("Row 6 Pink"):

                PlayerPrefs.SetInt("Row 6 Pink", PlayerPrefs.GetInt("Row 6 Pink") + 1);
                break;

            case ("Row 7 Green"):

                PlayerPrefs.SetInt("Row 7 Green", PlayerPrefs.GetInt("Row 7 Green") + 1);
                break;
            case ("Row 7 Red"):

                PlayerPrefs.SetInt("Row 7 Red", PlayerPrefs.GetInt("Row 7 Red") + 1);
                break;
            case ("Row 7 Yellow"):

                PlayerPrefs.SetInt("Row 7 Yellow", PlayerPrefs.GetInt("Row 7 Yellow") + 1);
                break;
            case ("Row 7 Pink"):

                PlayerPrefs.SetInt("Row 7 Pink", PlayerPrefs.GetInt("Row 7 Pink") + 1);
                break;

            case ("Row 8 Green"):

                PlayerPrefs.SetInt("Row 8 Green", PlayerPrefs.GetInt("Row 8 Green") + 1);
                break;
            case ("Row 8 Red"):

                PlayerPrefs.SetInt("Row 8 Red", PlayerPrefs.GetInt("Row 8 Red") + 1);
                break;
            case ("Row 8 Yellow"):

                PlayerPrefs.SetInt("Row 8 Yellow", PlayerPrefs.GetInt("Row 8 Yellow") + 1);
                break;
            case ("Row 8 Pink"):

                PlayerPrefs.SetInt("Row 8 Pink", PlayerPrefs.GetInt("Row 8 Pink") + 1);
                break;

            case ("Row 9 Green"):

                PlayerPrefs.SetInt("Row 9 Green", PlayerPrefs.GetInt("Row 9 Green") + 1);
                break;
            case ("Row 9 Red"):

                PlayerPrefs.SetInt("Row 9 Red", PlayerPrefs.GetInt("Row 9 Red") + 1);
                break;
            case ("Row 9 Yellow"):

                PlayerPrefs.SetInt("Row 9 Yellow", PlayerPrefs.GetInt("Row 9 Yellow") + 1);
                break;
            case ("Row 9 Pink"):

                PlayerPrefs.SetInt("Row 9 Pink", PlayerPrefs.GetInt("Row 9 Pink") + 1);
                break;

            case ("Row 10 Green"):

                PlayerPrefs.SetInt("Row 10 Green", PlayerPrefs.GetInt("Row 10 Green") + 1);
                break;
            case ("Row 10 Red"):

                PlayerPrefs.SetInt("Row 10 Red", PlayerPrefs.GetInt("Row 10 Red") + 1);
                break;
            case ("Row 10 Yellow"):

                PlayerPrefs.SetInt("Row 10 Yellow", PlayerPrefs.GetInt("Row 10 Yellow") + 1);
                break;
            case ("Row 10 Pink"):

                PlayerPrefs.SetInt("Row 10 Pink", PlayerPrefs.GetInt("Row 10 Pink") + 1);
                break;

            case ("Row 11 Green"):

                PlayerPrefs.SetInt("Row 11 Green", PlayerPrefs.GetInt("Row 11 Green") + 1);
                break;
            case ("Row 11 Red"):

                PlayerPrefs.SetInt("Row 11 Red", PlayerPrefs.GetInt("Row 11 Red") + 1);
                break;
            case ("Row 11 Yellow"):

                PlayerPrefs.SetInt("Row 11 Yellow", PlayerPrefs.GetInt("Row 11 Yellow") + 1);
                break;
            case ("Row 11 Pink"):

                PlayerPrefs.SetInt("Row 11 Pink", PlayerPrefs.GetInt("Row 11 Pink") + 1);
                break;

            case ("Row 12 Green"):

                PlayerPrefs.SetInt("Row 12 Green", PlayerPrefs.GetInt("Row 12 Green") + 1);
                break;
            case ("Row 12 Red"):

                PlayerPrefs.SetInt("Row 12 Red", PlayerPrefs.GetInt("Row 12 Red") + 1);
                break;
            case ("Row 12 Yellow"):

                PlayerPrefs.SetInt("Row 12 Yellow", PlayerPrefs.GetInt("Row 12 Yellow") + 1);
                break;
            case ("Row 12 Pink"):

                PlayerPrefs.SetInt("Row 12 Pink", PlayerPrefs.GetInt("Row 12 Pink") + 1);
                break;
            
        }
                  
        
                
    }
    /// <summary>
    /// Mirrors IncreseSave with subtraction: same exact-name matching, same keys and same suffix
    /// rules, and it too reads the stored value rather than the field. It is reached through
    /// decreseTotalvalue only after the field test, and adds no check of its own on the stored
    /// number. With field 2 and stored 2, the result is 1 and 1.
    /// </summary>
    public void DecreseSave()
    {
        // Uses the raw name cached by Update, so at least one Update must have run before the
        // first decrease.
        switch (_transform.name)
        {
            // Items in the first block feed the Level11 to Level14 groups. Lowering any of them to
            // 0 turns its own tile black and, on the next frame, the group tile that reads it.
            case ("Level111(Clone)"):

                // The new value comes from the key as stored now: stored 3 becomes 2 whatever this
                // tile's field held before the call.
                PlayerPrefs.SetInt("Level111", PlayerPrefs.GetInt("Level111") - 1);
                break;
            case ("Level112(Clone)"):

                PlayerPrefs.SetInt("Level112", PlayerPrefs.GetInt("Level112") - 1);
                break;
            case ("Level113(Clone)"):

                PlayerPrefs.SetInt("Level113", PlayerPrefs.GetInt("Level113") - 1);
                break;
            case ("Level121(Clone)"):

                PlayerPrefs.SetInt("Level121", PlayerPrefs.GetInt("Level121") - 1);
                break;
            case ("Level122(Clone)"):

                PlayerPrefs.SetInt("Level122", PlayerPrefs.GetInt("Level122") - 1);
                break;
            case ("Level123(Clone)"):

                PlayerPrefs.SetInt("Level123", PlayerPrefs.GetInt("Level123") - 1);
                break;
            case ("Level131(Clone)"):

                PlayerPrefs.SetInt("Level131", PlayerPrefs.GetInt("Level131") - 1);
                break;
            case ("Level132(Clone)"):

                PlayerPrefs.SetInt("Level132", PlayerPrefs.GetInt("Level132") - 1);
                break;
            case ("Level133(Clone)"):

                PlayerPrefs.SetInt("Level133", PlayerPrefs.GetInt("Level133") - 1);
                break;
            case ("Level141(Clone)"):

                PlayerPrefs.SetInt("Level141", PlayerPrefs.GetInt("Level141") - 1);
                break;
            case ("Level142(Clone)"):

                PlayerPrefs.SetInt("Level142", PlayerPrefs.GetInt("Level142") - 1);
                break;
            case ("Level143(Clone)"):

                PlayerPrefs.SetInt("Level143", PlayerPrefs.GetInt("Level143") - 1);
                break;
            case ("Level151(Clone)"):

                PlayerPrefs.SetInt("Level151", PlayerPrefs.GetInt("Level151") - 1);
                break;
            case ("Level152(Clone)"):

                PlayerPrefs.SetInt("Level152", PlayerPrefs.GetInt("Level152") - 1);
                break;
            case ("Level153(Clone)"):

                PlayerPrefs.SetInt("Level153", PlayerPrefs.GetInt("Level153") - 1);
                break;
            case ("Level161(Clone)"):

                PlayerPrefs.SetInt("Level161", PlayerPrefs.GetInt("Level161") - 1);
                break;
            case ("Level162(Clone)"):

                PlayerPrefs.SetInt("Level162", PlayerPrefs.GetInt("Level162") - 1);
                break;
            case ("Level163(Clone)"):

                PlayerPrefs.SetInt("Level163", PlayerPrefs.GetInt("Level163") - 1);
                break;
            case ("Level171(Clone)"):

                PlayerPrefs.SetInt("Level171", PlayerPrefs.GetInt("Level171") - 1);
                break;
            case ("Level172(Clone)"):

                PlayerPrefs.SetInt("Level172", PlayerPrefs.GetInt("Level172") - 1);
                break;
            case ("Level173(Clone)"):

                PlayerPrefs.SetInt("Level173", PlayerPrefs.GetInt("Level173") - 1);
                break;
            case ("Level181(Clone)"):

                PlayerPrefs.SetInt("Level181", PlayerPrefs.GetInt("Level181") - 1);
                break;
            case ("Level182(Clone)"):

                PlayerPrefs.SetInt("Level182", PlayerPrefs.GetInt("Level182") - 1);
                break;
            case ("Level183(Clone)"):

                PlayerPrefs.SetInt("Level183", PlayerPrefs.GetInt("Level183") - 1);
                break;
            // Items 211 to 283 feed the Level21 to Level24 groups; a decrease here can turn a
            // coloured group black only by bringing one of its six keys to 0.
            case ("Level211(Clone)"):

                PlayerPrefs.SetInt("Level211", PlayerPrefs.GetInt("Level211") - 1);
                break;
            case ("Level212(Clone)"):

                PlayerPrefs.SetInt("Level212", PlayerPrefs.GetInt("Level212") - 1);
                break;
            case ("Level213(Clone)"):

                PlayerPrefs.SetInt("Level213", PlayerPrefs.GetInt("Level213") - 1);
                break;
            case ("Level221(Clone)"):

                PlayerPrefs.SetInt("Level221", PlayerPrefs.GetInt("Level221") - 1);
                break;
            case ("Level222(Clone)"):

                PlayerPrefs.SetInt("Level222", PlayerPrefs.GetInt("Level222") - 1);
                break;
            case ("Level223(Clone)"):

                PlayerPrefs.SetInt("Level223", PlayerPrefs.GetInt("Level223") - 1);
                break;
            case ("Level231(Clone)"):

                PlayerPrefs.SetInt("Level231", PlayerPrefs.GetInt("Level231") - 1);
                break;
            case ("Level232(Clone)"):

                PlayerPrefs.SetInt("Level232", PlayerPrefs.GetInt("Level232") - 1);
                break;
            case ("Level233(Clone)"):

                PlayerPrefs.SetInt("Level233", PlayerPrefs.GetInt("Level233") - 1);
                break;
            case ("Level241(Clone)"):

                PlayerPrefs.SetInt("Level241", PlayerPrefs.GetInt("Level241") - 1);
                break;
            case ("Level242(Clone)"):

                PlayerPrefs.SetInt("Level242", PlayerPrefs.GetInt("Level242") - 1);
                break;
            case ("Level243(Clone)"):

                PlayerPrefs.SetInt("Level243", PlayerPrefs.GetInt("Level243") - 1);
                break;
            case ("Level251(Clone)"):

                PlayerPrefs.SetInt("Level251", PlayerPrefs.GetInt("Level251") - 1);
                break;
            case ("Level252(Clone)"):

                PlayerPrefs.SetInt("Level252", PlayerPrefs.GetInt("Level252") - 1);
                break;
            case ("Level253(Clone)"):

                PlayerPrefs.SetInt("Level253", PlayerPrefs.GetInt("Level253") - 1);
                break;
            case ("Level261(Clone)"):

                PlayerPrefs.SetInt("Level261", PlayerPrefs.GetInt("Level261") - 1);
                break;
            case ("Level262(Clone)"):

                PlayerPrefs.SetInt("Level262", PlayerPrefs.GetInt("Level262") - 1);
                break;
            case ("Level263(Clone)"):

                PlayerPrefs.SetInt("Level263", PlayerPrefs.GetInt("Level263") - 1);
                break;
            case ("Level271(Clone)"):

                PlayerPrefs.SetInt("Level271", PlayerPrefs.GetInt("Level271") - 1);
                break;
            case ("Level272(Clone)"):

                PlayerPrefs.SetInt("Level272", PlayerPrefs.GetInt("Level272") - 1);
                break;
            case ("Level273(Clone)"):

                PlayerPrefs.SetInt("Level273", PlayerPrefs.GetInt("Level273") - 1);
                break;
            case ("Level281(Clone)"):

                PlayerPrefs.SetInt("Level281", PlayerPrefs.GetInt("Level281") - 1);
                break;
            case ("Level282(Clone)"):

                PlayerPrefs.SetInt("Level282", PlayerPrefs.GetInt("Level282") - 1);
                break;
            case ("Level283(Clone)"):

                PlayerPrefs.SetInt("Level283", PlayerPrefs.GetInt("Level283") - 1);
                break;
            // Items 311 to 383 feed the Level31 to Level34 groups, with the same effect on the
            // group tile that reads them.
            case ("Level311(Clone)"):

                PlayerPrefs.SetInt("Level311", PlayerPrefs.GetInt("Level311") - 1);
                break;
            case ("Level312(Clone)"):

                PlayerPrefs.SetInt("Level312", PlayerPrefs.GetInt("Level312") - 1);
                break;
            case ("Level313(Clone)"):

                PlayerPrefs.SetInt("Level313", PlayerPrefs.GetInt("Level313") - 1);
                break;
            case ("Level321(Clone)"):

                PlayerPrefs.SetInt("Level321", PlayerPrefs.GetInt("Level321") - 1);
                break;
            case ("Level322(Clone)"):

                PlayerPrefs.SetInt("Level322", PlayerPrefs.GetInt("Level322") - 1);
                break;
            case ("Level323(Clone)"):

                PlayerPrefs.SetInt("Level323", PlayerPrefs.GetInt("Level323") - 1);
                break;
            case ("Level331(Clone)"):

                PlayerPrefs.SetInt("Level331", PlayerPrefs.GetInt("Level331") - 1);
                break;
            case ("Level332(Clone)"):

                PlayerPrefs.SetInt("Level332", PlayerPrefs.GetInt("Level332") - 1);
                break;
            case ("Level333(Clone)"):

                PlayerPrefs.SetInt("Level333", PlayerPrefs.GetInt("Level333") - 1);
                break;
            case ("Level341(Clone)"):

                PlayerPrefs.SetInt("Level341", PlayerPrefs.GetInt("Level341") - 1);
                break;
            case ("Level342(Clone)"):

                PlayerPrefs.SetInt("Level342", PlayerPrefs.GetInt("Level342") - 1);
                break;
            case ("Level343(Clone)"):

                PlayerPrefs.SetInt("Level343", PlayerPrefs.GetInt("Level343") - 1);
                break;
            case ("Level351(Clone)"):

                PlayerPrefs.SetInt("Level351", PlayerPrefs.GetInt("Level351") - 1);
                break;
            case ("Level352(Clone)"):

                PlayerPrefs.SetInt("Level352", PlayerPrefs.GetInt("Level352") - 1);
                break;
            case ("Level353(Clone)"):

                PlayerPrefs.SetInt("Level353", PlayerPrefs.GetInt("Level353") - 1);
                break;
            case ("Level361(Clone)"):

                PlayerPrefs.SetInt("Level361", PlayerPrefs.GetInt("Level361") - 1);
                break;
            case ("Level362(Clone)"):

                PlayerPrefs.SetInt("Level362", PlayerPrefs.GetInt("Level362") - 1);
                break;
            case ("Level363(Clone)"):

                PlayerPrefs.SetInt("Level363", PlayerPrefs.GetInt("Level363") - 1);
                break;
            case ("Level371(Clone)"):

                PlayerPrefs.SetInt("Level371", PlayerPrefs.GetInt("Level371") - 1);
                break;
            case ("Level372(Clone)"):

                PlayerPrefs.SetInt("Level372", PlayerPrefs.GetInt("Level372") - 1);
                break;
            case ("Level373(Clone)"):

                PlayerPrefs.SetInt("Level373", PlayerPrefs.GetInt("Level373") - 1);
                break;
            case ("Level381(Clone)"):

                PlayerPrefs.SetInt("Level381", PlayerPrefs.GetInt("Level381") - 1);
                break;
            case ("Level382(Clone)"):

                PlayerPrefs.SetInt("Level382", PlayerPrefs.GetInt("Level382") - 1);
                break;
            case ("Level383(Clone)"):

                PlayerPrefs.SetInt("Level383", PlayerPrefs.GetInt("Level383") - 1);
                break;
            // Items 411 to 483 feed the Level41 to Level44 groups.
            case ("Level411(Clone)"):

                PlayerPrefs.SetInt("Level411", PlayerPrefs.GetInt("Level411") - 1);
                break;
            case ("Level412(Clone)"):

                PlayerPrefs.SetInt("Level412", PlayerPrefs.GetInt("Level412") - 1);
                break;
            case ("Level413(Clone)"):

                PlayerPrefs.SetInt("Level413", PlayerPrefs.GetInt("Level413") - 1);
                break;
            case ("Level421(Clone)"):

                PlayerPrefs.SetInt("Level421", PlayerPrefs.GetInt("Level421") - 1);
                break;
            case ("Level422(Clone)"):

                PlayerPrefs.SetInt("Level422", PlayerPrefs.GetInt("Level422") - 1);
                break;
            case ("Level423(Clone)"):

                PlayerPrefs.SetInt("Level423", PlayerPrefs.GetInt("Level423") - 1);
                break;
            case ("Level431(Clone)"):

                PlayerPrefs.SetInt("Level431", PlayerPrefs.GetInt("Level431") - 1);
                break;
            case ("Level432(Clone)"):

                PlayerPrefs.SetInt("Level432", PlayerPrefs.GetInt("Level432") - 1);
                break;
            case ("Level433(Clone)"):

                PlayerPrefs.SetInt("Level433", PlayerPrefs.GetInt("Level433") - 1);
                break;
            case ("Level441(Clone)"):

                PlayerPrefs.SetInt("Level441", PlayerPrefs.GetInt("Level441") - 1);
                break;
            case ("Level442(Clone)"):

                PlayerPrefs.SetInt("Level442", PlayerPrefs.GetInt("Level442") - 1);
                break;
            case ("Level443(Clone)"):

                PlayerPrefs.SetInt("Level443", PlayerPrefs.GetInt("Level443") - 1);
                break;
            case ("Level451(Clone)"):

                PlayerPrefs.SetInt("Level451", PlayerPrefs.GetInt("Level451") - 1);
                break;
            case ("Level452(Clone)"):

                PlayerPrefs.SetInt("Level452", PlayerPrefs.GetInt("Level452") - 1);
                break;
            case ("Level453(Clone)"):

                PlayerPrefs.SetInt("Level453", PlayerPrefs.GetInt("Level453") - 1);
                break;
            case ("Level461(Clone)"):

                PlayerPrefs.SetInt("Level461", PlayerPrefs.GetInt("Level461") - 1);
                break;
            case ("Level462(Clone)"):

                PlayerPrefs.SetInt("Level462", PlayerPrefs.GetInt("Level462") - 1);
                break;
            case ("Level463(Clone)"):

                PlayerPrefs.SetInt("Level463", PlayerPrefs.GetInt("Level463") - 1);
                break;
            case ("Level471(Clone)"):

                PlayerPrefs.SetInt("Level471", PlayerPrefs.GetInt("Level471") - 1);
                break;
            case ("Level472(Clone)"):

                PlayerPrefs.SetInt("Level472", PlayerPrefs.GetInt("Level472") - 1);
                break;
            case ("Level473(Clone)"):

                PlayerPrefs.SetInt("Level473", PlayerPrefs.GetInt("Level473") - 1);
                break;
            case ("Level481(Clone)"):

                PlayerPrefs.SetInt("Level481", PlayerPrefs.GetInt("Level481") - 1);
                break;
            case ("Level482(Clone)"):

                PlayerPrefs.SetInt("Level482", PlayerPrefs.GetInt("Level482") - 1);
                break;
            case ("Level483(Clone)"):

                PlayerPrefs.SetInt("Level483", PlayerPrefs.GetInt("Level483") - 1);
                break;

            // Row keys are lowered only for names without "(Clone)", the same rule IncreseSave
            // uses, and no group case reads them.
            case ("Row 1 Green"):

                PlayerPrefs.SetInt("Row 1 Green", PlayerPrefs.GetInt("Row 1 Green") - 1);
                break;
            case ("Row 1 Red"):

                PlayerPrefs.SetInt("Row 1 Red", PlayerPrefs.GetInt("Row 1 Red") - 1);
                break;
            case ("Row 1 Yellow"):

                PlayerPrefs.SetInt("Row 1 Yellow", PlayerPrefs.GetInt("Row 1 Yellow") - 1);
                break;
            case ("Row 1 Pink"):

                PlayerPrefs.SetInt("Row 1 Pink", PlayerPrefs.GetInt("Row 1 Pink") - 1);
                break;

            case ("Row 2 Green"):

                PlayerPrefs.SetInt("Row 2 Green", PlayerPrefs.GetInt("Row 2 Green") - 1);
                break;
            case ("Row 2 Red"):

                PlayerPrefs.SetInt("Row 2 Red", PlayerPrefs.GetInt("Row 2 Red") - 1);
                break;
            case ("Row 2 Yellow"):

                PlayerPrefs.SetInt("Row 2 Yellow", PlayerPrefs.GetInt("Row 2 Yellow") - 1);
                break;
            case ("Row 2 Pink"):

                PlayerPrefs.SetInt("Row 2 Pink", PlayerPrefs.GetInt("Row 2 Pink") - 1);
                break;

            case ("Row 3 Green"):

                PlayerPrefs.SetInt("Row 3 Green", PlayerPrefs.GetInt("Row 3 Green") - 1);
                break;
            case ("Row 3 Red"):

                PlayerPrefs.SetInt("Row 3 Red", PlayerPrefs.GetInt("Row 3 Red") - 1);
                break;
            case ("Row 3 Yellow"):

                PlayerPrefs.SetInt("Row 3 Yellow", PlayerPrefs.GetInt("Row 3 Yellow") - 1);
                break;
            case ("Row 3 Pink"):

                PlayerPrefs.SetInt("Row 3 Pink", PlayerPrefs.GetInt("Row 3 Pink") - 1);
                break;

            case ("Row 4 Green"):

                PlayerPrefs.SetInt("Row 4 Green", PlayerPrefs.GetInt("Row 4 Green") - 1);
                break;
            case ("Row 4 Red"):

                PlayerPrefs.SetInt("Row 4 Red", PlayerPrefs.GetInt("Row 4 Red") - 1);
                break;
            case ("Row 4 Yellow"):

                PlayerPrefs.SetInt("Row 4 Yellow", PlayerPrefs.GetInt("Row 4 Yellow") - 1);
                break;
            case ("Row 4 Pink"):

                PlayerPrefs.SetInt("Row 4 Pink", PlayerPrefs.GetInt("Row 4 Pink") - 1);
                break;

            case ("Row 5 Green"):

                PlayerPrefs.SetInt("Row 5 Green", PlayerPrefs.GetInt("Row 5 Green") - 1);
                break;
            case ("Row 5 Red"):

                PlayerPrefs.SetInt("Row 5 Red", PlayerPrefs.GetInt("Row 5 Red") - 1);
                break;
            case ("Row 5 Yellow"):

                PlayerPrefs.SetInt("Row 5 Yellow", PlayerPrefs.GetInt("Row 5 Yellow") - 1);
                break;
            case ("Row 5 Pink"):

                PlayerPrefs.SetInt("Row 5 Pink", PlayerPrefs.GetInt("Row 5 Pink") - 1);
                break;

            case ("Row 6 Green"):

                PlayerPrefs.SetInt("Row 6 Green", PlayerPrefs.GetInt("Row 6 Green") - 1);
                break;
            case ("Row 6 Red"):

                PlayerPrefs.SetInt("Row 6 Red", PlayerPrefs.GetInt("Row 6 Red") - 1);
                break;
            case ("Row 6 Yellow"):

                PlayerPrefs.SetInt("Row 6 Yellow", PlayerPrefs.GetInt("Row 6 Yellow") - 1);
                break;
            case ("Row 6 Pink"):

                PlayerPrefs.SetInt("Row 6 Pink", PlayerPrefs.GetInt("Row 6 Pink") - 1);
                break;

            case ("Row 7 Green"):

                PlayerPrefs.SetInt("Row 7 Green", PlayerPrefs.GetInt("Row 7 Green") - 1);
                break;
            case ("Row 7 Red"):

                PlayerPrefs.SetInt("Row 7 Red", PlayerPrefs.GetInt("Row 7 Red") - 1);
                break;
            case ("Row 7 Yellow"):

                PlayerPrefs.SetInt("Row 7 Yellow", PlayerPrefs.GetInt("Row 7 Yellow") - 1);
                break;
            case ("Row 7 Pink"):

                PlayerPrefs.SetInt("Row 7 Pink", PlayerPrefs.GetInt("Row 7 Pink") - 1);
                break;

            case ("Row 8 Green"):

                PlayerPrefs.SetInt("Row 8 Green", PlayerPrefs.GetInt("Row 8 Green") - 1);
                break;
            case ("Row 8 Red"):

                PlayerPrefs.SetInt("Row 8 Red", PlayerPrefs.GetInt("Row 8 Red") - 1);
                break;
            case ("Row 8 Yellow"):

                PlayerPrefs.SetInt("Row 8 Yellow", PlayerPrefs.GetInt("Row 8 Yellow") - 1);
                break;
            case ("Row 8 Pink"):

                PlayerPrefs.SetInt("Row 8 Pink", PlayerPrefs.GetInt("Row 8 Pink") - 1);
                break;

            case ("Row 9 Green"):

                PlayerPrefs.SetInt("Row 9 Green", PlayerPrefs.GetInt("Row 9 Green") - 1);
                break;
            case ("Row 9 Red"):

                PlayerPrefs.SetInt("Row 9 Red", PlayerPrefs.GetInt("Row 9 Red") - 1);
                break;
            case ("Row 9 Yellow"):

                PlayerPrefs.SetInt("Row 9 Yellow", PlayerPrefs.GetInt("Row 9 Yellow") - 1);
                break;
            case ("Row 9 Pink"):

                PlayerPrefs.SetInt("Row 9 Pink", PlayerPrefs.GetInt("Row 9 Pink") - 1);
                break;

            case ("Row 10 Green"):

                PlayerPrefs.SetInt("Row 10 Green", PlayerPrefs.GetInt("Row 10 Green") - 1);
                break;
            case ("Row 10 Red"):

                PlayerPrefs.SetInt("Row 10 Red", PlayerPrefs.GetInt("Row 10 Red") - 1);
                break;
            case ("Row 10 Yellow"):

                PlayerPrefs.SetInt("Row 10 Yellow", PlayerPrefs.GetInt("Row 10 Yellow") - 1);
                break;
            case ("Row 10 Pink"):

                PlayerPrefs.SetInt("Row 10 Pink", PlayerPrefs.GetInt("Row 10 Pink") - 1);
                break;

            case ("Row 11 Green"):

                PlayerPrefs.SetInt("Row 11 Green", PlayerPrefs.GetInt("Row 11 Green") - 1);
                break;
            case ("Row 11 Red"):

                PlayerPrefs.SetInt("Row 11 Red", PlayerPrefs.GetInt("Row 11 Red") - 1);
                break;
            case ("Row 11 Yellow"):

                PlayerPrefs.SetInt("Row 11 Yellow", PlayerPrefs.GetInt("Row 11 Yellow") - 1);
                break;
            case ("Row 11 Pink"):

                PlayerPrefs.SetInt("Row 11 Pink", PlayerPrefs.GetInt("Row 11 Pink") - 1);
                break;

            case ("Row 12 Green"):

                PlayerPrefs.SetInt("Row 12 Green", PlayerPrefs.GetInt("Row 12 Green") - 1);
                break;
            case ("Row 12 Red"):

                PlayerPrefs.SetInt("Row 12 Red", PlayerPrefs.GetInt("Row 12 Red") - 1);
                break;
            case ("Row 12 Yellow"):

                PlayerPrefs.SetInt("Row 12 Yellow", PlayerPrefs.GetInt("Row 12 Yellow") - 1);
                break;
            case ("Row 12 Pink"):

                PlayerPrefs.SetInt("Row 12 Pink", PlayerPrefs.GetInt("Row 12 Pink") - 1);
                break;

        }                                                 
    }
   
    /// <summary>
    /// Returns the smallest of the given values, but compares against and updates the field min
    /// rather than a local, so the result also depends on what min held before the call. Update
    /// sets min to 100 just before each call, which makes the result the smaller of 100 and the six
    /// counts. With no arguments the loop does not run and min comes back unchanged.
    /// </summary>
    int m_MinValue(params int[] _valueOfItem)
    {
        // Walks every argument once, in order. With min at 100 and values 3, 0, 5, 2, 7, 1, it
        // becomes 3, then 0, and stays 0, because no later value is at or below 0.
        for (int i = 0; i < _valueOfItem.Length; i++)
        {
            // A value at or below the running minimum replaces it. A smaller minimum is kept, and an
            // equal value writes the same number, so ties change nothing.
            if (_valueOfItem[i] <= min)
            {
                min = _valueOfItem[i];
            }
        }
        // The returned number is also left in min until the next group case resets it.
        return min;
    }

    void MaterialsChangeTotal()
    {

    }
    



    
}
