<?php
// Stand-in for the institute's web service: a student's payments in one class (JSON body).
require __DIR__ . '/lib/common.php';

$in = json_input();
$rows = query('SELECT Year, Month, Payment, paymentDate FROM payments WHERE StudentID = ? AND ClassID = ? ORDER BY paymentDate',
    [$in['student_id'] ?? '', $in['class_id'] ?? ''])->fetchAll();
reply(['success' => true, 'data' => $rows]);
