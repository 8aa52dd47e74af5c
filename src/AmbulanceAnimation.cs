/*
 * Shows the ambulance body and its two glow lights as pre-rendered frames chosen by the z rotation
 * of a separate transform. Awake derives the degrees each frame covers from the body atlas and
 * caches all three sprite arrays. Update then maps the angle to one index, which it uses for all
 * three renderers.
 */
using UnityEngine;
using UnityEngine.U2D;

/// <summary>
/// This class responsible to animate ambulance sprites and glow effects according to its rotation
/// </summary>
public class AmbulanceAnimation : VehicleAnimation
{
    [SerializeField]
    private SpriteRenderer ambulanceSprite;
    [SerializeField]
    private SpriteRenderer ambulanceRightLight;
    [SerializeField]
    private SpriteRenderer ambulanceLeftLight;
    [SerializeField]
    private Transform ambulanceRotation;

    [SerializeField]
    private SpriteAtlas animationAtlas;
    [SerializeField]
    private SpriteAtlas ambulanceGlowAtlas;

    private const string spriteStartName = "amb_0";
    private const string rightGlowStartName = "amb_{0}_glow_r";
    private const string leftGlowStartName = "amb_{0}_glow_l";

    private Sprite[] ambulanceSprites;
    private Sprite[] rightGlowSprites;
    private Sprite[] leftGlowSprites;

    private int rotationSectionDegrees;
    private int spriteCount;

    private void Awake()
    {
        spriteCount = animationAtlas.spriteCount;
        // Integer division drops the remainder: 36 sprites give 10 degrees each, but 7 sprites
        // give 51, not 51.4.
        rotationSectionDegrees = 360 / spriteCount;

        LoadSprites();
    }

    private void LoadSprites()
    {
        ambulanceSprites = new Sprite[spriteCount];
        rightGlowSprites = new Sprite[spriteCount];
        leftGlowSprites = new Sprite[spriteCount];

        for (int i = 0; i < spriteCount; i++)
        {
            // Body frames append the index after the prefix, so index 3 loads amb_03, while glow
            // frames insert it into the format, as amb_3_glow_r.
            ambulanceSprites[i] = animationAtlas.GetSprite(spriteStartName + i);
            rightGlowSprites[i] = ambulanceGlowAtlas.GetSprite(string.Format(rightGlowStartName, i));
            leftGlowSprites[i] = ambulanceGlowAtlas.GetSprite(string.Format(leftGlowStartName, i));
        }
    }

    private void Update()
    {
        SetSprites(GetSpritesIndex());
    }

    private int GetSpritesIndex()
    {
        float value = ambulanceRotation.transform.rotation.eulerAngles.z;
        // With 7 sprites the sections end at 357, so z 358 floors to 7 and is clamped back to
        // frame 6.
        return Mathf.Clamp(Mathf.FloorToInt(value / rotationSectionDegrees), 0, spriteCount - 1);
    }

    private void SetSprites(int index)
    {
        ambulanceSprite.sprite = ambulanceSprites[index];
        ambulanceLeftLight.sprite = leftGlowSprites[index];
        ambulanceRightLight.sprite = rightGlowSprites[index];
    }

    /// <summary>
    /// Toggle left right light animations according to given value
    /// </summary>
    /// <param name="flag"></param>
    protected override void ToggleChildAnimations(bool flag)
    {
        ambulanceRightLight.gameObject.SetActive(flag);
        ambulanceLeftLight.gameObject.SetActive(flag);
    }
}
