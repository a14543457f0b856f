/*
 * Draws a predicted feed profile and the recorded feed points for a selected scale or flow meter
 * onto a Graphics surface. Each graph method first walks the piecewise-linear segments from an
 * Algorithms object. It clips the segment that crosses the feed goal and stretches the last one if
 * the goal is never reached, giving per-segment durations and rates plus a total weight (or pulse
 * count) and time that set the axis divisions. A second pass then steps through time one division
 * at a time, drawing green fast, blue fine and red spill lines. Recorded coordinates are overlaid
 * last as small purple squares.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace NormeBex
{
    public partial class SimMain : Form 
    {
        /// <summary>
        /// Works in three stages: compute clipped fast and fine segments and the totals, derive the
        /// axis divisions and store them on the Scale, then plot the lines and overlay recorded
        /// points. accumTime, weight, i and fastRate are reused between stages, so each stage
        /// resets the ones it needs. The plotting stage only draws when both divisions are nonzero.
        /// The overlay can loop and call Application.DoEvents while a feed is still running.
        /// </summary>
        private void drawScaleFeedGraph(Graphics gr, Font fn, Font fnb, SolidBrush sb)
        {
            int node = 0;
            int scale = 0;
            Algorithms alg = null;
            Scale sc = null;
            // Slot i of durations and rates holds the clipped duration and rate of fast segment i,
            // and durations2 and rates2 do the same for fine segments. Slots after the segment
            // that reaches the goal are set to zero. Every slot starts at zero, so a feed type
            // that skips a calculation branch leaves its slots empty.
            double[] durations = new double[5];
            double[] durations2 = new double[5];
            double[] rates = new double[5];
            double[] rates2 = new double[5];
            double spillPerSecond = 0.0;
            double spillTime = 0.0;
            double fastWeight = 0.0;
            double fineWeight = 0.0;
            double fastDuration = 0.0;
            double fastRate = 0.0;
            double weight = 0.0;
            double segSeconds = 0.0;
            double accumTime = 0.0;
            double spillAmount = 0.0;
            int i = 0;
            Pen greenPen = new Pen(Color.Green);
            Pen bluePen = new Pen(Color.Blue);
            Pen redPen = new Pen(Color.Red);
            double weightVerticalIncrement = 0.0;
            double timeHorizontalIncrement = 0.0;
            int finishFast = 0;
            int finishFine = 0;
            SolidBrush whiteBrush = null;
            SolidBrush categoryBrush = null;
            string feedMessage = "";
            string feedMessage2 = "";
            double messageMaxLength = 0.0;
            double messageMaxLength2 = 0.0;
            float messageX = 0;
            float messageY = 0;
            int backgroundX = 0;
            int backgroundX2 = 0;
            double y_value = 0.0;
            try
            {
                // Get the node, device and algorithm object.
                node = int.Parse(comboBoxScale12.Text);
                scale = int.Parse(comboBoxScale13.Text);
                // Algorithm objects use a stride of MEASURING_DEVICES per node, while scale
                // objects use a stride of 4. For example, node 2 scale 3 reads scaleObject[(2-1)*4
                // + 3 - 1] = scaleObject[6].
                alg = (Algorithms) algorithmObject[(node-1) * MEASURING_DEVICES + scale - 1];
                if(alg == null)
                    return;
                sc = (Scale) scaleObject[(node-1) * 4 + scale - 1];
                if(sc == null)
                    return;
            }
            catch{
                return;
            }
             // Start data from actual data.
            spillTime = sc.SpillDuration;
            spillPerSecond = sc.SpillRate;
            // Total spill is time times rate; for example, 1.5 s at 2.0 per second gives 3.0. It
            // is added to the weight axis after feeding for hopper filling, and it is the stopping
            // level for fast feed when dumping.
            spillAmount = spillTime * spillPerSecond;
            if(sc.FastFeedAlgorithm >= 0 && sc.FastFeedAlgorithm <= 4) 
            {
                // Fast feed algorithm should start at least at start weight.
                fastWeight = sc.TargetWeight - sc.FineFeedWeight + sc.FeedStartWeight;
                finishFast = sc.FastFeedPiecewiseSegments;
                if(finishFast > 0) 
                {
                    weight = sc.FeedStartWeight;
                    // Calculate the coordinates.
                    // Hopper filling algorithm.
                    if(sc.FeedType == 1 || sc.FeedType == 5)
                    {
                        // Weight rises by rate times duration per segment until it would pass
                        // fastWeight. Example with a goal of 90 from 0: segment 0 at 20/s for 3 s
                        // reaches 60 and is kept whole. Segment 1 at 15/s for 4 s would reach 120,
                        // so it is cut to 4 - 30/15 = 2 s, and accumTime ends at 5.
                        for(i=0; i < finishFast; i++)
                        {
                            fastDuration = alg.getPiecewiseLinearFastFeedDuration(i);
                            fastRate = alg.getPiecewiseLinearFastFeedRate(i);
                            // A zero-rate segment is skipped and keeps its zero slot. Skipping it
                            // also avoids dividing by the rate in the clipping step.
                            if(fastRate == 0)
                                continue;
                            if(fastRate < 0)
                            {
                                weight += fastRate * fastDuration;
                                if(weight > fastWeight)
                                {
                                    // The overshoot (weight - fastWeight) divided by the rate is
                                    // the time that would have been spent past the goal, so it is
                                    // removed from this segment's duration.
                                    fastDuration -= (weight - fastWeight)/fastRate;
                                    durations[i] = fastDuration;
                                    rates[i] = fastRate;
                                    weight = fastWeight;
                                    accumTime += fastDuration;
                                    // Clears the remaining slots and leaves i at durations.Length.
                                    // weight now equals fastWeight, so the stretch check after the
                                    // loop does not fire.
                                    for(i = i+1; i < durations.Length; )
                                    {
                                        durations[i] = 0;
                                        rates[i++] = 0;
                                    }
                                    break;
                                }
                                accumTime += fastDuration;
                                durations[i] = fastDuration;
                                rates[i] = fastRate;
                            }
                            else
                            {
                                weight += fastRate * fastDuration;
                                if(weight > fastWeight)
                                {
                                    fastDuration -= (weight - fastWeight)/fastRate;
                                    durations[i] = fastDuration;
                                    rates[i] = fastRate;
                                    weight = fastWeight;
                                    accumTime += fastDuration;
                                    for(i = i+1; i < durations.Length; )
                                    {
                                        durations[i] = 0;
                                        rates[i++] = 0;
                                    }
                                    break;
                                }
                                accumTime += fastDuration;
                                durations[i] = fastDuration;
                                rates[i] = fastRate;
                            }
                        }
                        // Runs only when every segment was used without reaching the goal. The
                        // last segment read is lengthened by the missing weight divided by its
                        // rate. Example: weight 80, goal 90, last rate 5/s over 2 s becomes 2 +
                        // 10/5 = 4 s. A final zero-rate segment leaves fastRate at 0 and blocks
                        // this step.
                        if(finishFast != 0 && i == finishFast && weight < fastWeight && fastRate != 0)
                        {
                            durations[i-1] = fastDuration + (fastWeight - weight) / fastRate;
                            accumTime += (fastWeight - weight) / fastRate;
                            weight = fastWeight;
                        }
                    }
                        // Target filling algorithm.
                    else if(sc.FeedType == 2 || sc.FeedType == 3)
                    {
                        // Target filling counts remaining weight down in y_value, from
                        // TargetWeight for type 2 or from DumpToEmptyStartWeight for type 3.
                        // weight keeps that starting value for the axis scale, because these loops
                        // do not change it.
                        if(sc.FeedType == 2)
                            weight = sc.TargetWeight;
                        else
                            weight = sc.DumpToEmptyStartWeight;

                        y_value = weight;
                        fineWeight = sc.FineFeedWeight;
                        for(i = 0; i < finishFast; i++)
                        {
                            fastDuration = alg.getPiecewiseLinearFastFeedDuration(i);
                            fastRate = alg.getPiecewiseLinearFastFeedRate(i);
                            if(fastRate==0)
                                continue;
                            // Roll to target or dump.
                            y_value -= fastRate * fastDuration;
                            // Type 2 stops fast feed when the remaining weight falls to
                            // fineWeight, which leaves the fine amount for fine feed. Type 3 stops
                            // at spillAmount, which leaves what the spill removes.
                            if((y_value >= fineWeight && sc.FeedType == 2) || 
                                (y_value >= spillAmount && sc.FeedType == 3))
                            {
                                accumTime += fastDuration;
                                durations[i] = fastDuration;
                                rates[i] = fastRate;
                            }
                            else {
                                if(sc.FeedType == 2)
                                {
                                    // y_value is now below the stop level, so (stop - y_value) /
                                    // rate is the positive time spent below it. Example: 100
                                    // remaining, stop 10, 30/s for 4 s gives -20, and the segment
                                    // becomes 4 - 30/30 = 3 s, landing exactly on 10.
                                    fastDuration -= (fineWeight - y_value) / fastRate; 
                                    y_value = fineWeight;
                                }
                                else
                                {
                                    fastDuration -= (spillAmount - y_value) / fastRate; 
                                    y_value = spillAmount;
                                }
                                accumTime += fastDuration;
                                durations[i] = fastDuration;
                                rates[i] = fastRate;
                                for(i = i+1; i < durations.Length; )
                                {
                                    durations[i] = 0;
                                    rates[i++] = 0;
                                }
                                break;
                            }
                        }
                        // Same stretch step as for hopper filling, but the shortfall is how far
                        // y_value still lies above the stop level, so the remaining amount is
                        // divided by the last rate.
                        if(sc.FeedType == 2)
                        {
                            if(finishFast != 0 && i == finishFast && y_value > fineWeight && fastRate != 0)
                            {
                                durations[i-1] = fastDuration + (y_value - fineWeight) / fastRate;
                                accumTime += (y_value - fineWeight) / fastRate;
                                y_value = fineWeight;
                            }
                        }
                        else
                        {
                            if(finishFast != 0 && i == finishFast && y_value > spillAmount && fastRate != 0)
                            {
                                durations[i-1] = fastDuration + (y_value - spillAmount) / fastRate;
                                accumTime += (y_value - spillAmount) / fastRate;
                                y_value = spillAmount;
                            }
                        }
                    }
                }
            }
            // Fine segments repeat the fast calculation into durations2 and rates2. weight and
            // accumTime carry on from the fast stage, so the fine time adds to the fast time. Only
            // types 1 and 2 are calculated here. For types 3 and 5 the fine slots keep their zero
            // initial values and nothing is added.
            if(sc.FineFeedAlgorithm >= 0 && sc.FineFeedAlgorithm <= 4)
            {
                fineWeight = sc.FineFeedWeight;
                finishFine = sc.FineFeedPiecewiseSegments;
                if(sc.FeedType == 1)
                {
                    for(i=0; i < finishFine; i++)
                    {
                        fastDuration = alg.getPiecewiseLinearFineFeedDuration(i);
                        fastRate = alg.getPiecewiseLinearFineFeedRate(i);
                        if(fastRate==0)
                            continue;
                        if(fastRate < 0)
                        {
                            weight += fastRate * fastDuration;
                            // For hopper filling the fine goal is fastWeight + fineWeight, which
                            // is TargetWeight + FeedStartWeight. The clip, clear and stretch steps
                            // match the fast loop.
                            if(weight > fastWeight+fineWeight)
                            {
                                fastDuration -= (weight - (fastWeight+fineWeight))/fastRate;
                                durations2[i] = fastDuration;
                                rates2[i] = fastRate;
                                weight = fastWeight+fineWeight;
                                accumTime += fastDuration;
                                for(i = i+1; i < durations2.Length; )
                                {
                                    durations2[i] = 0;
                                    rates2[i++] = 0;
                                }
                                break;
                            }
                            accumTime += fastDuration;
                            durations2[i] = fastDuration;
                            rates2[i] = fastRate;
                        }
                        else
                        {
                            weight += fastRate * fastDuration;
                            if(weight > fastWeight+fineWeight)
                            {
                                fastDuration -= (weight - (fastWeight+fineWeight))/fastRate;
                                durations2[i] = fastDuration;
                                rates2[i] = fastRate;
                                weight = fastWeight+fineWeight;
                                accumTime += fastDuration;
                                for(i = i+1; i < durations2.Length; )
                                {
                                    durations2[i] = 0;
                                    rates2[i++] = 0;
                                }
                                break;
                            }
                            accumTime += fastDuration;
                            durations2[i] = fastDuration;
                            rates2[i] = fastRate;
                        }
                    }
                    if(finishFine != 0 && i == finishFine && weight < fastWeight+fineWeight && fastRate != 0)
                    {
                        durations2[i-1] = fastDuration + (fastWeight + fineWeight - weight) / fastRate;
                        accumTime += (fastWeight + fineWeight - weight) / fastRate;
                        weight = fastWeight+fineWeight;
                    }
                    // Spill is added only when some segment exists, so the final weight (target +
                    // start + spill) and total time set the axis ranges to include the spill tail.
                    if(finishFast > 0 || finishFine > 0)
                    {
                        weight += spillAmount;
                        accumTime += spillTime;
                    }
                }
                else if(sc.FeedType == 2)
                {
                    // y_value now holds the weight left for fine feed, normally fineWeight after
                    // the fast stage, and fine segments drain it to zero. When nothing is left,
                    // the loop is skipped and the fine slots stay zero.
                    if(y_value > 0) {
                        for(i=0; i < finishFine; i++)
                        {
                            fastDuration = alg.getPiecewiseLinearFineFeedDuration(i);
                            fastRate = alg.getPiecewiseLinearFineFeedRate(i);
                            if(fastRate==0)
                                continue;
                            y_value -= fastRate * fastDuration;
                            if(y_value > 0)
                            {
                                accumTime += fastDuration;
                                durations2[i] = fastDuration;
                                rates2[i] = fastRate;
                            }
                            else
                            {
                                // y_value is zero or negative here, so dividing it by the positive
                                // rate shortens the segment by the time spent below zero.
                                fastDuration -= (y_value)/fastRate;
                                y_value = 0;
                                accumTime += fastDuration;
                                durations2[i] = fastDuration;
                                rates2[i] = fastRate;
                                for(i = i+1; i < durations2.Length; )
                                {
                                    durations2[i] = 0;
                                    rates2[i++] = 0;
                                }
                                break;
                            }
                        }
                        if(finishFine != 0 && i == finishFine && y_value > 0 && fastRate != 0)
                        {
                            durations2[i-1] = fastDuration + (y_value) / fastRate;
                            accumTime += (y_value) / fastRate;
                            y_value = 0;
                        }
                    }
                    if(finishFast > 0 || finishFine > 0)
                    {
                        // Only time grows here. For type 2, weight still holds the starting value
                        // set in the target filling branch.
                        accumTime += spillTime;
                    }
                }
            }
            else if(sc.FineFeedAlgorithm != 5 && finishFast > 0)
            {
                // Something wrong with fine feed algortihm. Fine algorithm missing.
                if(sc.FeedType == 1 || sc.FeedType == 5 || sc.FeedType == 2)
                {
                    weight += spillAmount;
                    accumTime += spillTime;
                }
                else if(sc.FeedType == 3)
                {
                        accumTime += spillTime;
                }
            }
            // With no fast segments, the fast slots are forced to zero, whatever the stages above
            // wrote.
            if(finishFast == 0)
            {
                for(i=0; i < durations.Length; i++)
                {
                    durations[i] = 0;
                    rates[i] = 0;
                }
            }
            if(finishFine == 0)
            {
                for(i=0; i < durations2.Length; i++)
                {
                    durations2[i] = 0;
                    rates2[i] = 0;
                }
            }
            // The plot divides weight and seconds by these values to get pixel offsets, so they
            // act as units per pixel step. They are saved on the Scale for every type but 4.
            weightVerticalIncrement = calcWeightDivisions(weight);
            timeHorizontalIncrement = calcTimeDivisions(accumTime);
            if(sc.FeedType != 4)
            {
                sc.WeightDivisions = weightVerticalIncrement;
                sc.TimeDivisions = timeHorizontalIncrement;
            }
           
            int scaleIndex;
            scaleIndex = (sc.NodeNumber-1) * 4 + sc.ScaleNumber-1;
            // Type 4 shows a waiting message instead of a graph unless the
            // destinationScaleWeightSources entry for this scale is -2. That same test also gates
            // the point overlay below.
            if(sc.FeedType == 4 && NormeBex.Scale.destinationScaleWeightSources[scaleIndex] != -2)
            {
                whiteBrush = new SolidBrush(Color.White);
                categoryBrush = new SolidBrush(SystemColors.Control);
                feedMessage = "Scale feed data is not currently available.";
                feedMessage2 = "Please wait until the feed completes.";
                // Each message's character count times a fixed factor gives the width used for
                // centering. messageX and messageY are both x positions, one for each message
                // line, even though one is named like a y value.
                messageMaxLength = feedMessage.Length * 6.38;
                messageMaxLength2 = feedMessage2.Length * 6.38;

                // Center the messages in the graph.
                messageX = (float) ((ZERO_X+255 - messageMaxLength) / 2 + ZERO_X+1);
                messageY = (float) ((ZERO_X+255 - messageMaxLength2) / 2 + ZERO_X+1);
                // The background box starts 5 pixels left of the longer line and is 10 pixels
                // wider than it, so both lines fit inside the box.
                if(messageMaxLength >= messageMaxLength2)
                {
                    backgroundX = (int) messageX - 5;
                    backgroundX2 = (int) messageMaxLength + 10;
                }
                else
                {
                    backgroundX = (int) messageY - 5;
                    backgroundX2 = (int) messageMaxLength2 + 10;
                }
                gr.FillRectangle(categoryBrush, backgroundX, 241, backgroundX2, 78);
                gr.DrawString(feedMessage, fnb, whiteBrush, messageX, 262);
                gr.DrawString(feedMessage2, fnb, whiteBrush, messageY, 282);
                this.labelGraphic1.Text = "Node " + this.comboBoxScale12.Text + " Scale " + this.comboBoxScale13.Text + " Feed Data";
                return;
            }
            else if(sc.FastFeedAlgorithm >= 0 && sc.FastFeedAlgorithm <= 4)
            {
                // Fast feed plotting action.
                i = 0;
                fastRate = rates[i];
                fastDuration = durations[i];
                segSeconds = 0;
                accumTime = 0;
                weight = 0;
                y_value = sc.FeedStartWeight; 
                int x = ZERO_X;
                int y = ZERO_Y;
                int x1 = x;
                int y1 = 0;
                int newX = 0;
                int newY = 0;
                // Hopper filling algorithm.
                if(sc.FeedType == 1 || sc.FeedType == 5)
                {
                    if(timeHorizontalIncrement != 0 && weightVerticalIncrement != 0)
                    {
                        // The starting pixel is the start weight converted to pixels above ZERO_Y.
                        // If it falls outside the band from 80 to ZERO_Y, it is clamped to the
                        // baseline.
                        y1 = y - (int) (y_value / weightVerticalIncrement);
                        if(y1 < 80 || y1 > ZERO_Y)
                            y1 = ZERO_Y;
                        // Coordinates.
                        for(; i < finishFast; )
                        {
                            // Time advances one division per pass. Example: with a division of 0.5
                            // s and a 1.2 s segment, passes at 0.5 and 1.0 stay inside the
                            // segment. At 1.5 only 0.2 s remains, so the weight gains 0.2 × rate,
                            // the clock gains 0.2, and the next segment starts from that weight
                            // with segSeconds reset to 0.
                            segSeconds += timeHorizontalIncrement;
                            if(segSeconds > fastDuration)
                            {
                                // Account for overshoot.
                                if(weight == 0)
                                    weight = y_value;
                                weight += (timeHorizontalIncrement - (segSeconds-fastDuration)) * fastRate;
                                accumTime += timeHorizontalIncrement - (segSeconds-fastDuration);
                                i++;
                                if(i >= finishFast)
                                    break;
                                y_value = weight;               
                                segSeconds = 0;
                                fastDuration = durations[i];
                                fastRate = rates[i];
                            }
                            else
                                accumTime += timeHorizontalIncrement;
                            // Coordinate generation.
                            weight = fastRate * segSeconds + y_value;
                            // Weight in pixels is weight divided by the division size, measured
                            // upward from ZERO_Y. For example, 50 with a 0.5 division is 100
                            // pixels above the baseline. The x pixel is the clock divided by the
                            // time division, measured from ZERO_X.
                            newY = y - (int) (weight / weightVerticalIncrement);
                            newX = (int)(accumTime / timeHorizontalIncrement) + x;
                            // Make sure coordinates are on the graph.
                            if(newX > ZERO_X && newX < ZERO_X+400 && newY < ZERO_Y && newY > 80)
                            {
                                // Draw it
                                gr.DrawLine(greenPen, x1, y1, newX, newY);
                                x1 = newX;
                                y1 = newY;
                            }
                        }
                        // If fine feed algorithm, figure out coordinates.
                        if(sc.FineFeedAlgorithm >= 0 && sc.FineFeedAlgorithm <= 4)
                        {
                            // Fine feed continues from where fast feed ended. If fast feed never
                            // reached a segment end, weight is still 0, and the last segment start
                            // in y_value is used instead.
                            i = 0;
                            if(weight == 0)
                                weight = y_value;               
                            else
                                y_value = weight;               
                            segSeconds = 0;
                            fastDuration = durations2[i];
                            fastRate = rates2[i];
                            while(i < finishFine)
                            {
                                segSeconds += timeHorizontalIncrement;
                                if(segSeconds > fastDuration)
                                {
                                    weight += (timeHorizontalIncrement - (segSeconds-fastDuration)) * fastRate;
                                    accumTime += timeHorizontalIncrement - (segSeconds-fastDuration);
                                    i++;
                                    if(i >= finishFine)
                                        break;
                                    y_value = weight;
                                    segSeconds = 0;
                                    fastDuration = durations2[i];
                                    fastRate = rates2[i];
                                }
                                else
                                    accumTime += timeHorizontalIncrement;
                                weight = fastRate * segSeconds + y_value;
                                // Make sure weight is within limits.
                                newY = y - (int) (weight / weightVerticalIncrement);
                                newX = (int)(accumTime / timeHorizontalIncrement) + x;
                                if(newX > ZERO_X && newX < ZERO_X+400 && newY < ZERO_Y && newY > 80)
                                {
                                    gr.DrawLine(bluePen, x1, y1, newX, newY);
                                    x1 = newX;
                                    y1 = newY;
                                }
                            }
                        }
                        // The spill tail starts one division after the fine end and draws from
                        // that end weight while segSeconds stays below spillTime. Example: a 1.0 s
                        // spill with a 0.25 division draws points at 0.25, 0.5 and 0.75. This band
                        // test is inclusive, unlike the fast and fine ones.
                        y_value = weight;               
                        segSeconds = timeHorizontalIncrement;
                        fastDuration = spillTime;
                        fastRate = spillPerSecond;
                        accumTime += timeHorizontalIncrement;

                        while(segSeconds < fastDuration)
                        {
                            weight = fastRate * segSeconds + y_value;
                            // Make sure weight is within limits.
                            newY = y - (int) (weight / weightVerticalIncrement);
                            newX = (int)(accumTime / timeHorizontalIncrement) + x;
                            if(newX >= ZERO_X && newX <= ZERO_X+400 && newY <= ZERO_Y && newY >= 80)
                            {
                                gr.DrawLine(redPen, x1, y1, newX, newY);
                                x1 = newX;
                                y1 = newY;
                            }
                            segSeconds += timeHorizontalIncrement;
                            accumTime += timeHorizontalIncrement;
                        }
                        // Labels and legend are drawn only when both divisions were nonzero,
                        // because this call sits inside that check.
                        drawScaleWeightAndTimeValues(gr, fn, fnb, sb, redPen, greenPen, bluePen, accumTime, sc);
                    }
                }
                        // Target filling algorithm.
                else if(sc.FeedType == 2 || sc.FeedType == 3)
                {
                    if(weightVerticalIncrement != 0 && timeHorizontalIncrement != 0)
                    {
                        // Target filling plots weight falling. Type 2 starts at the target plus
                        // the full spill, so fast, fine and spill together bring it down. Type 3
                        // starts at the dump start weight.
                        if(sc.FeedType == 2)
                            y_value = sc.TargetWeight + spillPerSecond * spillTime;
                        else
                            y_value = sc.DumpToEmptyStartWeight;
                        y1 = y - (int) (y_value / weightVerticalIncrement);
                        // Coordinates.
                        while(i < finishFast)
                        {
                            segSeconds += timeHorizontalIncrement;
                            if(segSeconds > fastDuration)
                            {
                                if(weight == 0)
                                    weight = y_value;
                                // Same partial-step handling as hopper filling, but the segment's
                                // remaining time times the rate is subtracted from the weight.
                                weight -= ((timeHorizontalIncrement - (segSeconds-fastDuration)) * fastRate);
                                accumTime += timeHorizontalIncrement - (segSeconds-fastDuration);
                                i++;
                                if(i >= finishFast)
                                    break;
                                y_value = weight;               
                                segSeconds = 0;
                                fastDuration = durations[i];
                                fastRate = rates[i];
                            }
                            else
                                accumTime += timeHorizontalIncrement;
                            weight = y_value - fastRate * segSeconds;
                            newY = y - (int) (weight / weightVerticalIncrement);
                            newX = (int)(accumTime / timeHorizontalIncrement) + x;
                            if(newX > ZERO_X && newX < ZERO_X+400 && newY < ZERO_Y && newY > 80)
                            {
                                gr.DrawLine(greenPen, x1, y1, newX, newY);
                                x1 = newX;
                                y1 = newY;
                            }
                        }
                        // If fine feed algorithm, figure out coordinates.
                        if(sc.FineFeedAlgorithm >= 0 && sc.FineFeedAlgorithm <= 4)
                        {
                            i = 0;
                            // Unlike the hopper branch, fine feed here always starts from the
                            // current weight, with no zero sentinel check.
                            y_value = weight;               
                            segSeconds = 0;
                            fastDuration = durations2[i];
                            fastRate = rates2[i];
                            while(i < finishFine)
                            {
                                segSeconds += timeHorizontalIncrement;
                                if(segSeconds > fastDuration)
                                {
                                    weight -= ((timeHorizontalIncrement - (segSeconds-fastDuration)) * fastRate);
                                    accumTime += timeHorizontalIncrement - (segSeconds-fastDuration);
                                    i++;
                                    if(i >= finishFine)
                                        break;
                                    y_value = weight;               
                                    segSeconds = 0;
                                    fastDuration = durations2[i];
                                    fastRate = rates2[i];
                                }
                                else
                                    accumTime += timeHorizontalIncrement;
                                weight = y_value - fastRate * segSeconds;
                                // Make sure weight is within limits.
                                newY = y - (int) (weight / weightVerticalIncrement);
                                newX = (int)(accumTime / timeHorizontalIncrement) + x;
                                if(newX > ZERO_X && newX < ZERO_X+400 && newY < ZERO_Y && newY > 80)
                                {
                                    gr.DrawLine(bluePen, x1, y1, newX, newY);
                                    x1 = newX;
                                    y1 = newY;
                                }
                            }
                        }
                        y_value = weight;               
                        segSeconds = timeHorizontalIncrement;
                        fastDuration = spillTime;
                        fastRate = spillPerSecond;
                        accumTime += timeHorizontalIncrement;

                        while(segSeconds < fastDuration)
                        {
                            // The spill is drawn as a continued fall at spillPerSecond from the
                            // fine end weight.
                            weight = y_value - fastRate * segSeconds;
                            // Make sure weight is within limits.
                            newY = y - (int) (weight / weightVerticalIncrement);
                            newX = (int)(accumTime / timeHorizontalIncrement) + x;
                            if(newX >= ZERO_X && newX <= ZERO_X+400 && newY <= ZERO_Y && newY >= 80)
                            {
                                gr.DrawLine(redPen, x1, y1, newX, newY);
                                x1 = newX;
                                y1 = newY;
                            }
                            segSeconds += timeHorizontalIncrement;
                            accumTime += timeHorizontalIncrement;
                        }
                        drawScaleWeightAndTimeValues(gr, fn, fnb, sb, redPen, greenPen, bluePen, accumTime, sc);
                    }
                }
            }
            // Tiny oval.
            int scaleEntryIndex;
            // Recorded points are overlaid for every non-type-4 feed with a positive
            // FeedCoordinateOffset. Type 4 gets the overlay only when its
            // destinationScaleWeightSources entry is -2.
            scaleEntryIndex = (sc.NodeNumber-1) * 4 + sc.ScaleNumber-1;
            if((sc.FeedCoordinateOffset > 0 && sc.FeedType != 4) ||
                (sc.FeedType == 4 && sc.FeedCoordinateOffset > 0 &&
                NormeBex.Scale.destinationScaleWeightSources[scaleEntryIndex] == -2))
            {
                Pen pen = new Pen(Color.Purple);
                i = 0;
                int oldX = 0;
                // i moves forward by GraphPointIncrement only when the point at i has both
                // coordinates above zero.
                while(i < sc.GraphPointsTotal)
                {
                    // Each pass checks that feedGraphNodeAndScale still names this scale. If it no
                    // longer does, the method returns without drawing labels.
                    if(feedGraphNodeAndScale[0] == sc.NodeNumber && feedGraphNodeAndScale[1] == sc.ScaleNumber)
                    {
                        // A point with a zero coordinate is unrecorded. Type 4, or a feed that has
                        // ended, stops at the first one. During a feed the loop retests the same
                        // index until it is recorded.
                        if(sc.GetFeed_X_Coordinate(i) > 0 && sc.GetFeed_Y_Coordinate(i) > 0)
                        {
                            if(sc.GetFeed_X_Coordinate(i)-1 > ZERO_X && sc.GetFeed_Y_Coordinate(i) <= ZERO_Y
                                && i < sc.GraphPointsTotal)
                            {
                                // oldX is the index of the point to compare against. After a
                                // square is drawn it is reset to 0, so the next point compares
                                // with the point one increment back, which is the one just drawn.
                                // While points are skipped it keeps pointing at the last drawn
                                // point.
                                if(oldX == 0 && i >= sc.GraphPointIncrement)
                                    oldX = i - sc.GraphPointIncrement;
                                
                                if(sc.GetFeed_X_Coordinate(oldX) > 0 && sc.GetFeed_X_Coordinate(oldX)-1 > ZERO_X &&
                                    sc.GetFeed_Y_Coordinate(oldX) > 0 && sc.GetFeed_Y_Coordinate(oldX) <= ZERO_Y)
                                {
                                    // A square is drawn only if it lies at least 6 pixels from the
                                    // compared point, so closely bunched samples show as one mark.
                                    // Index 0 is always drawn, because it compares with itself at
                                    // distance 0.
                                    if(minimumPointSeparationTest(sc.GetFeed_X_Coordinate(i), sc.GetFeed_X_Coordinate(oldX), 
                                        sc.GetFeed_Y_Coordinate(i), sc.GetFeed_Y_Coordinate(oldX), 6)  || i == 0)
                                    {
                                        gr.DrawRectangle(pen, sc.GetFeed_X_Coordinate(i)-1, sc.GetFeed_Y_Coordinate(i), 3, 3);
                                        oldX = 0;
                                    }
                                }
                            }
                            i += sc.GraphPointIncrement;
                        }
                        else if(sc.FeedType == 4 || sc.FeedState == (int)FeedStates.FEED_INACTIVE)
                            break;
                        // Lets the form process pending messages on every pass, including the
                        // waits for an unrecorded point during a feed.
                        Application.DoEvents(); 
                    }
                    else
                        return;
                }
                // The plotting stage draws nothing for type 4, so its labels are drawn here using
                // the recorded total time instead of a predicted one.
                if(sc.FeedType == 4)
                    drawScaleWeightAndTimeValues(gr, fn, fnb, sb, redPen, greenPen, bluePen, sc.FeedAccumulativeTime, sc);
            }
        }
        /// <summary>
        /// Returns true when the distance between the two points, truncated to an int, is at least
        /// minDistance. Example: (0,0) and (3,4) give 5, which is false for 6; (0,0) and (6,0) give
        /// 6, which is true.
        /// </summary>
        private bool minimumPointSeparationTest(int x1, int x2, int y1, int y2, int minDistance)
        {
            int xSquared, ySquared, hypotenuse;
            xSquared = Math.Abs((x2-x1) * (x2-x1));
            ySquared = Math.Abs((y2-y1) * (y2-y1));
            hypotenuse = (int) Math.Sqrt((double) xSquared + ySquared);
            if(hypotenuse >= minDistance)
                return true;
            return false;
        }
        private void drawScaleWeightAndTimeValues(Graphics gr, Font fn, Font fnb, SolidBrush sb, 
            Pen redPen, Pen greenPen, Pen bluePen, double accumTime, Scale sc)
        {
            // Fixed pixel column for every label: start value at y 73, end value at 471, time at
            // 505, and the legend starting at 250 (280 for type 4).
            int x = 551;
            int y = 73;

            string accumTimeStr;

            Pen pen = new Pen(Color.Purple);
            int incrementDecimals;
            double forFormat = sc.Increment;
            // The number of digits after the "." in Increment's text sets the format precision.
            // Example: 0.05 gives "0.05", where "." is at index 1 and the length is 4, so 4 - 1 -
            // 1 = 2 and the format is "{0:F2}". An increment with no "." gives 0 decimals.
            incrementDecimals = forFormat.ToString().IndexOf(".",0);
            if(incrementDecimals == -1)
                incrementDecimals = 0;
            else
            {
                forFormat = sc.Increment;
                incrementDecimals = forFormat.ToString().Length-1-incrementDecimals;
            }
            string format = "{0:F" + incrementDecimals.ToString() + "}";
            string startPoint = "";
            string endPoint = "";
            // Type 1 labels the top with the final net weight once the feed is done, or with the
            // target plus the expected spill before that. The bottom is labeled 0.
            if(sc.FeedType == 1)
            {
                if(sc.FeedDone)
                    startPoint = String.Format(format, sc.NetWeight);
                else
                    startPoint = String.Format(format, sc.TargetWeight + sc.SpillRate * sc.SpillDuration);
                endPoint = String.Format(format, 0.0);
            }
            else if(sc.FeedType == 4)
            {
                // For type 4 the top label is the start weight plus either the scale's own net
                // weight (when the destinationScaleWeightSources entry is -2) or the final target
                // stored in destinationScaleFinalTargetWeight.
                int scaleArrayIndex = (sc.NodeNumber-1) * 4 + sc.ScaleNumber-1;
                if(NormeBex.Scale.destinationScaleWeightSources[scaleArrayIndex] == -2)
                    startPoint = String.Format(format,sc.NetWeight+sc.FeedStartWeight);
                else
                    startPoint = String.Format(format,NormeBex.Scale.destinationScaleFinalTargetWeight[scaleArrayIndex] + sc.FeedStartWeight); 

                endPoint = String.Format(format,0.0);
            }
            else if(sc.FeedType == 3)
            {
                startPoint = String.Format(format, sc.DumpToEmptyStartWeight);
                endPoint = String.Format(format, 0.0);
            }
            else 
            {
                // All other types label the top with the start weight. The bottom gets the net
                // weight once done, or the start weight minus the target and expected spill before
                // that.
                startPoint = String.Format(format, sc.FeedStartWeight);
                if(sc.FeedDone)
                    endPoint = String.Format(format, sc.NetWeight);
                else
                    endPoint = String.Format(format, sc.FeedStartWeight-(sc.TargetWeight + sc.SpillRate * sc.SpillDuration));
            }
            // Both axis labels take the unit text from labelScale23.
            startPoint += " " + labelScale23.Text;
            endPoint += " " + labelScale23.Text;
            this.labelGraphic1.Text = "Node " + this.comboBoxScale12.Text + " Scale " + this.comboBoxScale13.Text + 
                " Feed Data";
            gr.DrawString(startPoint, fnb, sb, x, y); 
            y = 471;
            gr.DrawString(endPoint, fnb, sb, x, y);
            accumTimeStr = String.Format("{0:F2}", accumTime);
            y = 505;
            gr.DrawString(accumTimeStr + " secs.", fnb, sb, x, y); 
            // The legend rows are NODES pixels apart. Eight small squares stand for recorded
            // points, and green, blue and red lines stand for fast, fine and spill. Type 4 shows
            // only the recorded-points row.
            if(sc.FeedType != 4)
            {
                y = 250;
                for(int i = 0; i < 8; i++)
                    gr.DrawRectangle(pen, x+i*5, y-1, 3, 3);
                gr.DrawString("Actual Feed", fn, sb, x+40+7, y-7);
                y += NODES;
                gr.DrawLine(greenPen, x, y, x+40, y);
                gr.DrawString("Fast Feed", fn, sb, x+40+7, y-7);
                y += NODES;
                gr.DrawLine(bluePen, x, y, x+40, y);
                gr.DrawString("Fine Feed", fn, sb, x+40+7, y-7);
                y += NODES;
                gr.DrawLine(redPen, x, y, x+40, y);
                gr.DrawString("Spill", fn, sb, x+40+7, y-7);
            }
            else
            {
                y = 280;
                for(int i = 0; i < 8; i++)
                    gr.DrawRectangle(pen, x+i*5, y-1, 3, 3);
                gr.DrawString("Actual Feed", fn, sb, x+40+7, y-7);
            }
        }
        /// <summary>
        /// The flow meter version of the scale graph, working in pulses: rates and spill are scaled
        /// by PulsesPerUnit, and there is only one segment set, clipped at TargetCounts. Segment
        /// totals set CountDivisions and TimeDivisions on the FlowMeter, a green and red profile is
        /// plotted upward from zero pulses, and recorded points are overlaid while the same flow
        /// meter stays selected.
        /// </summary>
        private void drawFlowMeterFeedGraph(Graphics gr, Font fn, Font fnb, SolidBrush sb)
        {
            int node = 0;
            int flowMeter = 0;
            Algorithms alg = null;
            FlowMeter fm = null;
            double[] durations = new double[5];
            double[] rates = new double[5];
            double pulsesPerUnit = 0.0;
            double spillPerSecond = 0.0;
            double spillTime = 0.0;
            double totalPulses = 0.0;
            double fastPulses = 0.0;
            double fastDuration = 0.0;
            double fastRate = 0.0;
            double segSeconds = 0.0;
            double totalTime = 0.0;
            double spillAmount = 0.0;
            int i = 0;
            Pen greenPen = new Pen(Color.Green);
            Pen redPen = new Pen(Color.Red);
            double pulseVerticalIncrement = 0.0;
            double timeHorizontalIncrement = 0.0;
            int finish = 0;
            try
            {
                // Get the node, device and algorithm object.
                node = int.Parse(comboBoxFlowMeter10.Text);
                flowMeter = int.Parse(comboBoxFlowMeter11.Text);
                // Flow meter algorithms share the per-node algorithm array with the scales, offset
                // by 4 slots. Flow meter objects use a stride of FLOW_METERS per node.
                alg = (Algorithms) algorithmObject[(node-1) * MEASURING_DEVICES + flowMeter + 4 - 1];
                if(alg == null)
                    return;
                fm = (FlowMeter) flowMeterObject[(node-1) * FLOW_METERS + flowMeter - 1];
                if(fm == null)
                    return;
            }
            catch{
                return;
            }
            // Start data from actual data.
            spillTime = fm.SpillDuration;
            // Spill rate and segment rates are multiplied by PulsesPerUnit so every amount on this
            // graph is in pulses. Example: 0.5 units/s at 100 pulses per unit is 50 pulses/s.
            spillPerSecond = fm.SpillRate * fm.PulsesPerUnit;
            pulsesPerUnit = fm.PulsesPerUnit;
            spillAmount = spillTime * spillPerSecond;
           // if there are fast feed alogrithm segments...
            if(fm.FeedAlgorithm >= 0 && fm.FeedAlgorithm <= 4) 
            {
                // Fast feed algorithm.
                fastPulses = fm.TargetCounts;
                // With a zero pulse target there is nothing to scale the graph by, so the method
                // returns before computing divisions or drawing anything.
                if(fastPulses == 0)
                    return;
                finish = fm.FeedPiecewiseSegments;
                if(finish > 0) 
                {
                    segSeconds = 0;
                    i = 0;
                    // Calculate the coordinates.
                    for(; i < finish; i++)
                    {
                        fastDuration = alg.getPiecewiseLinearFastFeedDuration(i);
                        fastRate = alg.getPiecewiseLinearFastFeedRate(i) * pulsesPerUnit;
                        if(fastRate == 0)
                            continue;
                    
                        // Pulses build up until they pass TargetCounts. Example: target 1000,
                        // 200/s for 3 s reaches 600, then 100/s for 5 s would reach 1100, so that
                        // segment is cut to 5 - 100/100 = 4 s.
                        totalPulses += fastRate * fastDuration;
                        if(totalPulses > fastPulses)
                        {
                            fastDuration -= (totalPulses - fastPulses)/fastRate;
                            durations[i] = fastDuration;
                            rates[i] = fastRate;
                            totalPulses = fastPulses;
                            totalTime += fastDuration;
                            // Don't illustrate the rest of the segments.
                            for(i = i+1; i < durations.Length; )
                            {
                                durations[i] = 0;
                                rates[i++] = 0;
                            }
                            break;
                        }
                        totalTime += fastDuration;
                        durations[i] = fastDuration;
                        rates[i] = fastRate;
                    }
                    // If every segment ran without reaching the target, the last one is stretched
                    // by the missing pulses divided by its rate.
                    if(finish != 0 && i == finish && totalPulses < fastPulses && fastRate != 0)
                    {
                        durations[i-1] = fastDuration + (fastPulses - totalPulses) / fastRate;
                        totalTime += (fastPulses - totalPulses) / fastRate;
                        totalPulses = fastPulses;
                    }
                }  // End if fast feed, piece wise segments > 0. 
                // The spill is added even when there are no segments, so the axes still cover it.
                totalPulses += spillAmount;
                totalTime += spillTime;
            } // end if feeding algorithm.
            // The chained assignments save each division on the FlowMeter and keep a local copy
            // for the plot.
            pulseVerticalIncrement = fm.CountDivisions = calcWeightDivisions(totalPulses);
            timeHorizontalIncrement = fm.TimeDivisions = calcTimeDivisions(totalTime);

            // Fast feed plotting action.
            double fastPulseAccumulator = 0;
            if(fm.FeedAlgorithm >= 0 && fm.FeedAlgorithm <= 4)
            {
                i = 0;
                fastRate = rates[i];
                fastDuration = durations[i];
                segSeconds = 0;
                double fastBasedAccumTime = 0;
                double fastBasedPulses = 0;
                fastPulseAccumulator = 0;
                int x = ZERO_X;
                int y = ZERO_Y;
                int x1 = x;
                int y1 = 0;
                int newX = 0;
                int newY = 0;

                // Hopper filling algorithm.
                y1 = y - (int) (fastBasedPulses / pulseVerticalIncrement);
                if(y1 < 80 || y1 > ZERO_Y)
                    y1 = ZERO_Y;
                    // Coordinates.
                while(i < finish)
                {
                    segSeconds += timeHorizontalIncrement;
                    if(segSeconds > fastDuration)
                    {
                            // Account for overshoot.
                        if(fastPulseAccumulator == 0)
                            fastPulseAccumulator = fastBasedPulses;
                        fastPulseAccumulator += (timeHorizontalIncrement - (segSeconds-fastDuration)) * fastRate;
                        fastBasedAccumTime += timeHorizontalIncrement - (segSeconds-fastDuration);
                        i++;
                        if(i >= finish)
                            break;
                        fastBasedPulses = fastPulseAccumulator;
                        segSeconds = 0;
                        fastDuration = durations[i];
                        fastRate = rates[i];
                    }
                    else
                        fastBasedAccumTime += timeHorizontalIncrement;
                        // Coordinate generation.
                    fastPulseAccumulator = fastRate * segSeconds + fastBasedPulses;
                    newY = y - (int) (fastPulseAccumulator / pulseVerticalIncrement);
                    newX = (int)(fastBasedAccumTime / timeHorizontalIncrement) + x;
                        // Make sure coordinates are on the graph.
                    if(newX > ZERO_X && newX < ZERO_X + 400 && newY < ZERO_Y && newY > 80)
                    {
                            // Draw it
                        gr.DrawLine(greenPen, x1, y1, newX, newY);
                        x1 = newX;
                        y1 = newY;
                    }
                }
                fastBasedPulses = fastPulseAccumulator;
                segSeconds = timeHorizontalIncrement;
                fastDuration = spillTime;
                fastRate = spillPerSecond;
                fastBasedAccumTime += timeHorizontalIncrement;

                // Draws the spill from the final pulse count, one division after the fast end,
                // while segSeconds stays below spillTime. This band test is inclusive.
                while(segSeconds < fastDuration)
                {
                    fastPulseAccumulator = fastRate * segSeconds + fastBasedPulses;
                        // Make sure weight is within limits.
                    newY = y - (int) (fastPulseAccumulator / pulseVerticalIncrement);
                    newX = (int)(fastBasedAccumTime / timeHorizontalIncrement) + x;
                    if(newX >= ZERO_X && newX <= ZERO_X + 400 && newY <= ZERO_Y && newY >= 80)
                    {
                        gr.DrawLine(redPen, x1, y1, newX, newY);
                        x1 = newX;
                        y1 = newY;
                    }
                    segSeconds += timeHorizontalIncrement;
                    fastBasedAccumTime += timeHorizontalIncrement;
                }
                // Labels are drawn only when the feed algorithm is in range. Unlike the scale
                // graph, the plot here does not check for zero divisions first.
                drawFlowMeterCountsAndTimeValues(gr, fn, fnb, sb, redPen, greenPen, fastBasedAccumTime, fm);
            }

            // Tiny oval.
            if(fm.FeedCoordinatesOffset > 0)
            {
                Pen pen = new Pen(Color.Purple);
                i = 0;
                int oldX = 0;
                while(i < fm.GraphPointsTotal)
                {
                    // Points are drawn only while this flow meter is still selected. The same
                    // index is retested when a point has a zero coordinate, until the feed ends.
                    if(feedGraphNodeAndFlowMeter[0] == fm.NodeNumber && feedGraphNodeAndFlowMeter[1] == fm.FlowMeterNumber)
                    {
                        // Unrecorded points have a zero coordinate. The loop waits on them while
                        // the feed is active, and stops when FeedState is FEED_INACTIVE. Here
                        // there is no feed type test, unlike the scale overlay.
                        if(fm.GetFeed_X_Coordinate(i) > 0 && fm.GetFeed_Y_Coordinate(i) > 0)
                        {
                            if(fm.GetFeed_X_Coordinate(i)-1 > ZERO_X && fm.GetFeed_Y_Coordinate(i) <= ZERO_Y
                                && i <fm.GraphPointsTotal)
                            {
                                if(oldX == 0 && i >= fm.GraphPointIncrement)
                                    oldX = i - fm.GraphPointIncrement;
                                
                                if(fm.GetFeed_X_Coordinate(oldX) > 0 &&
                                    fm.GetFeed_X_Coordinate(oldX)-1 > ZERO_X && fm.GetFeed_Y_Coordinate(oldX) > 0 &&
                                    fm.GetFeed_Y_Coordinate(oldX) <= ZERO_Y)
                                {
                                    // Uses the same 6-pixel spacing rule as the scale overlay,
                                    // with oldX tracking the last drawn index, so closely spaced
                                    // samples show as one square.
                                    if(minimumPointSeparationTest(fm.GetFeed_X_Coordinate(i),
                                        fm.GetFeed_X_Coordinate(oldX), 
                                        fm.GetFeed_Y_Coordinate(i), fm.GetFeed_Y_Coordinate(oldX), 6) || i == 0)
                                    {
                                        gr.DrawRectangle(pen, fm.GetFeed_X_Coordinate(i)-1, fm.GetFeed_Y_Coordinate(i), 3, 3);
                                        oldX = 0;
                                    }
                                }
                            }
                            i += fm.GraphPointIncrement;
                        }
                        else if(fm.FeedState == (int)FeedStates.FEED_INACTIVE)
                            break;
                        // Keeps the form responsive while the loop waits for new coordinates
                        // during a running feed.
                        Application.DoEvents(); 
                    }
                    else
                        return;
                }
            }
        }
    }
}
