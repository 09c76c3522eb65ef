/*
 * Names the talents a performance can use, grouped into emotion, action, motion and in-place
 * animations, along with a category enum.
 */
namespace CozmoPerforms {
  public enum TalentType {
    None,
    say,
    random,

    // Emotion animations
    badword,
    excited,
    dizzy,
    frustrated,
    furious,
    groan,
    happy,
    huh,
    sad,
    scared,
    surprised,
    unimpressed,
    unsure,

    // Action animations
    agree,
    cat,
    chatty,
    dance,
    dog,
    fire_truck,
    ghost,
    hiccup,
    hmm,
    pounce,
    sing,
    sneeze,
    snore,
    vampire,
    win,
    zombie,

    // Motion animations
    head_up,
    head_down,
    lift_up,
    lift_down,
    go_forward,
    go_back,

    // In place animations
    giggle,
    cow,
    rooster,
    frog,
    sheep,
    duck,
    tiger,
    elephant,
    chicken,
    rattle_snake,

    /// <summary>
    /// Values are implicit from None = 0, so Count equals 48, the number of members before it.
    /// </summary>
    Count
  };

  public enum TalentCategory {
    None,
    Emotion,
    Action,
    Motion,
    Say,
    Random,
  };
}
