<?php
// Stand-in for the institute's web service: the IDs of every class, for the dashboard's chart.
require __DIR__ . '/lib/common.php';

reply(['success' => true, 'classes' => class_ids()]);
