using PelroTro.CadBase;
using System.Collections.Generic;

namespace PelroTro.FenteNor
	{
	/// <summary>
	/// The ALKIS point signatures as drawing blocks.
	/// </summary>
	public interface IALKIS_SignaturDefinitionen
		{
		/// <summary>The point signature numbers that the library's presentation rules name.</summary>
		IEnumerable<string> AlleSignaturen { get; }
		/// <summary>Adds the block of the signature to the drawing unless it is there.</summary>
		Ifm_ac_Block ErzeugeBlock(Ifm_ac_Zeichnung zeichnung, string signatur);
		}

	/// <summary>
	/// The symbol graphics of the ALKIS signature catalogue are not part of this code: each signature is a
	/// placeholder block of its name, a square of 1 unit around the insertion point with a cross.
	/// </summary>
	public sealed class ALKIS_SignaturDefinitionen : IALKIS_SignaturDefinitionen
		{
		/// <summary>Block for points without a signature.</summary>
		internal const string Punkt = "Punkt";

		private static readonly string[] Punktsignaturen = ("3300 3302 3303 3305 3306 3308 3309 3311 3312 3314 3315 3316 3317 3318 " +
			"3319 3320 3321 3323 3324 3326 3328 3330 3332 3334 3336 3338 3340 3342 3343 3405 3406 3407 3410 3411 3412 3413 3417 " +
			"3419 3421 3423 3424 3426 3428 3430 3432 3434 3436 3438 3439 3440 3441 3442 3444 3446 3448 3450 3452 3454 3456 3458 " +
			"3460 3462 3470 3472 3474 3476 3478 3480 3481 3482 3483 3484 3486 3488 3490 3501 3502 3503 3504 3506 3507 3508 3509 " +
			"3510 3511 3512 3513 3514 3515 3516 3517 3518 3519 3520 3521 3522 3523 3524 3525 3526 3527 3528 3529 3531 3532 3533 " +
			"3534 3535 3536 3537 3539 3540 3541 3542 3544 3545 3546 3547 3548 3549 3550 3551 3552 3553 3554 3556 3557 3558 3559 " +
			"3560 3561 3562 3563 3564 3565 3566 3567 3568 3569 3570 3571 3573 3576 3578 3579 3580 3583 3584 3585 3586 3587 3588 " +
			"3589 3590 3592 3593 3594 3595 3596 3597 3599 3601 3603 3605 3607 3609 3613 3615 3617 3619 3621 3623 3625 3631 3636 " +
			"3637 3640 3641 3650 3651 3653 3701 3703 3705 3707 3709").Split(' ');

		public IEnumerable<string> AlleSignaturen
			{
			get { return Punktsignaturen; }
			}

		public Ifm_ac_Block ErzeugeBlock(Ifm_ac_Zeichnung zeichnung, string signatur)
			{
			if (zeichnung.Blöcke.ContainsKey(signatur))
				{
				return zeichnung.Blöcke[signatur];
				}
			Ifm_ac_Block block = zeichnung.AddBlock(signatur);
			fm_ac_LwPolyLine quadrat = new fm_ac_LwPolyLine();
			quadrat.Punkte.Add(new fm_ac_Triple(-0.5, -0.5));
			quadrat.Punkte.Add(new fm_ac_Triple(0.5, -0.5));
			quadrat.Punkte.Add(new fm_ac_Triple(0.5, 0.5));
			quadrat.Punkte.Add(new fm_ac_Triple(-0.5, 0.5));
			quadrat.Geschlossen = true;
			block.Add(quadrat);
			fm_ac_LwPolyLine kreuz = new fm_ac_LwPolyLine();
			kreuz.Punkte.Add(new fm_ac_Triple(-0.5, -0.5));
			kreuz.Punkte.Add(new fm_ac_Triple(0.5, 0.5));
			block.Add(kreuz);
			return block;
			}
		}
	}
